/*
 * Wraps a stored procedure that takes the ids, sequences, server name, XML variable values and
 * description for one action, and returns an id through an input-output parameter. Execute runs
 * the procedure, then reads that parameter, so the caller gets the value the procedure left in it.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
	/// <summary>
	/// Represents the Executions_BeginAction stored procedure.
	/// </summary>
	public class Executions_BeginAction : WrappedStoredProcedure<StandardDataFactory>
	{
		public Executions_BeginAction(Int32? BuildExecution_DeploymentPlan_Id, Int32? DeploymentPlanActionGroup_Sequence, Int32? Action_Sequence, string Server_Name, Int32? Attempt_Sequence, string VariableValues_Xml, string ExecutionAction_Description, Int32? BuildExecution_ActionGroupAction_Id)
		{
			this.AddParam("@BuildExecution_DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_DeploymentPlan_Id);
			this.AddParam("@DeploymentPlanActionGroup_Sequence", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Sequence);
			this.AddParam("@Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, Action_Sequence);
			this.AddParam("@Server_Name", DbType.AnsiString, 50, ParameterDirection.Input, Server_Name);
			this.AddParam("@Attempt_Sequence", DbType.Int32, 0, ParameterDirection.Input, Attempt_Sequence);
			this.AddParam("@VariableValues_Xml", DbType.Xml, 0, ParameterDirection.Input, VariableValues_Xml);
			this.AddParam("@ExecutionAction_Description", DbType.AnsiString, 500, ParameterDirection.Input, ExecutionAction_Description);
			// As an InputOutput parameter, the value passed in is sent, and the procedure's value
			// replaces it after the call.
			this.AddParam("@BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.InputOutput, BuildExecution_ActionGroupAction_Id);
		}

		public Int32? BuildExecution_ActionGroupAction_Id
		{
			get
			{
				return this.GetParamVal<Int32?>("@BuildExecution_ActionGroupAction_Id");
			}
		}

		public Int32? Execute()
		{
			// ExecuteNonQuery must run before the property is read; otherwise the returned id
			// would not come from the procedure.
			this.ExecuteNonQuery();
			return this.BuildExecution_ActionGroupAction_Id;
		}
	}
}
