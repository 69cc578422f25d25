/*
 * Wraps workflow stored procedures, one class each: the constructor binds every argument as a
 * named input parameter with its database type and size, and Execute runs the procedure. Nullable
 * ints are passed through as given, and the indicator and code strings are bound as one-character
 * fixed-length ANSI values. Queries map their rows to the strongly typed table classes, while the
 * commands that change data return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures{
public class Workflows_GetWorkflows: WrappedStoredProcedure<StandardDataFactory>
{

public Workflows_GetWorkflows(int? Application_Id, string IncludeGlobal_Indicator, string IncludeInactive_Indicator)
{
this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
// Size 1 fits a single-character flag; the wrapper passes the value on without checking it.
this.AddParam("@IncludeGlobal_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeGlobal_Indicator);
this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
}

/// <summary>
/// Loads the whole result into a DataTable and then maps it, whereas Enumerate maps rows from a
/// data reader.
/// </summary>
public IEnumerable<Tables.Workflows_Extended> Execute()
{
return this.ExecuteDataTable().AsStrongTyped<Tables.Workflows_Extended>();
}

public IEnumerable<Tables.Workflows_Extended> Enumerate()
{
return this.ExecuteDataReader<Tables.Workflows_Extended>();
}
}
}
namespace Privobex.BuildMaster.Data.StoredProcedures{
public class Workflows_GetWorkflowStep: WrappedStoredProcedure<StandardDataFactory>
{

public Workflows_GetWorkflowStep(int? Workflow_Id, int? Environment_Id)
{
this.AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
}

public Workflows_GetWorkflowStep_Output Execute()
{
// The names passed here are the keys the output class's properties look up, so renaming one side
// alone breaks that property.
return new Workflows_GetWorkflowStep_Output(this.ExecuteDataSet(new [] { "WorkflowSteps_Extended", "BuildPromotionRequirements_Extended", "EventListeners_Extended" }));
}

public sealed class Workflows_GetWorkflowStep_Output
{
/// <summary>
/// Keeps the filled DataSet; each property get maps its table afresh through AsStrongTyped.
/// </summary>
private DataSet dataSet;
internal Workflows_GetWorkflowStep_Output(DataSet dataSet)
{ this.dataSet = dataSet; }

public IEnumerable<Tables.WorkflowSteps_Extended> WorkflowSteps_Extended { get { return this.dataSet.Tables["WorkflowSteps_Extended"].AsStrongTyped<Tables.WorkflowSteps_Extended>(); } }
public IEnumerable<Tables.BuildPromotionRequirements_Extended> BuildPromotionRequirements_Extended { get { return this.dataSet.Tables["BuildPromotionRequirements_Extended"].AsStrongTyped<Tables.BuildPromotionRequirements_Extended>(); } }
public IEnumerable<Tables.EventListeners_Extended> EventListeners_Extended { get { return this.dataSet.Tables["EventListeners_Extended"].AsStrongTyped<Tables.EventListeners_Extended>(); } }
}
}
}
namespace Privobex.BuildMaster.Data.StoredProcedures{
public class Workflows_MakeGlobal: WrappedStoredProcedure<StandardDataFactory>
{

public Workflows_MakeGlobal(int? Workflow_Id)
{
this.AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
}

/// <summary>
/// Runs the command for its effect only; no rows or output values are read back.
/// </summary>
public void Execute()
{
this.ExecuteNonQuery();
}
}
}
namespace Privobex.BuildMaster.Data.StoredProcedures{
public class Workflows_MoveApproval: WrappedStoredProcedure<StandardDataFactory>
{

public Workflows_MoveApproval(int? Workflow_Id, int? Environment_Id, int? Approval_Sequence, string Direction_Code)
{
this.AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
this.AddParam("@Approval_Sequence", DbType.Int32, 0, ParameterDirection.Input, Approval_Sequence);
// Direction_Code is bound as one fixed-length character; which codes are accepted is left to the
// procedure.
this.AddParam("@Direction_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Direction_Code);
}

public void Execute()
{
this.ExecuteNonQuery();
}
}
}
namespace Privobex.BuildMaster.Data.StoredProcedures{
public class Workflows_MoveWorkflowStep: WrappedStoredProcedure<StandardDataFactory>
{

public Workflows_MoveWorkflowStep(int? Workflow_Id, int? Step_Sequence, int? New_Step_Sequence)
{
this.AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
this.AddParam("@Step_Sequence", DbType.Int32, 0, ParameterDirection.Input, Step_Sequence);
// Both the current and the new step sequence are passed, so the procedure receives the step to
// move and its target position together.
this.AddParam("@New_Step_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_Step_Sequence);
}

public void Execute()
{
this.ExecuteNonQuery();
}
}
}
namespace Privobex.BuildMaster.Data.StoredProcedures{
public class Workflows_SetBuildStep: WrappedStoredProcedure<StandardDataFactory>
{

public Workflows_SetBuildStep(int? Workflow_Id, int? Build_DeploymentPlan_Id, string BuildImporterTemplate_Configuration)
{
this.AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
this.AddParam("@Build_DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, Build_DeploymentPlan_Id);
// The template configuration is sent as an XML-typed parameter rather than as a string.
this.AddParam("@BuildImporterTemplate_Configuration", DbType.Xml, 0, ParameterDirection.Input, BuildImporterTemplate_Configuration);
}

public void Execute()
{
this.ExecuteNonQuery();
}
}
}
