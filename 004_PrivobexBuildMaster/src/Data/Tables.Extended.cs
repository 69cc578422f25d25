/*
 * Declares denormalized row classes for deployables, releases, builds, executions, applications
 * and test groups, each made of public auto-properties. Every class here implements one of
 * IDeployableData, IReleaseData or IBuildData, so shared code can read common id and name columns
 * without knowing the concrete row. Where a row stores a column as nullable but the interface asks
 * for a plain int, an explicit interface member unwraps it with .Value. That read throws
 * InvalidOperationException when the column is null, while the public property simply returns
 * null. Builds_Extended also acts as an IBuildMasterContext and IVariableFunctionContext,
 * reporting every scope it does not carry as null.
 */
using System;
using System.Threading;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility;
using Privobex.Data;
using Privobex.BuildMaster.Pipelines;
using Privobex.BuildMaster.Rafts;
using Privobex.Extensibility.VariableFunctions;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data
{
    partial class Tables
    {
        // Deployables

        public class Deployables_Extended : IDeployableData
        {
            /// <summary>
            /// Deployable_Id and Application_Id are plain ints, so they never read null and hold 0
            /// until assigned.
            /// </summary>
            public int Deployable_Id { get; set; }

            public string Deployable_Name { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime? CreatedOn_Date { get; set; }

            public string ModifiedBy_User_Name { get; set; }

            public DateTime? ModifiedOn_Date { get; set; }

            public int Application_Id { get; set; }

            public string Application_Name { get; set; }

            /// <summary>
            /// Both counts are nullable, so code that adds or displays them must handle null
            /// separately from 0.
            /// </summary>
            public int? Dependencies_Count { get; set; }

            public int? Dependants_Count { get; set; }

        }

        /// <summary>
        /// Has the first eight Deployables_Extended columns with the same types and drops the two
        /// dependency counts. It adds the ImportedFrom_ application id and name pair, where the id
        /// is a plain int and can't be null.
        /// </summary>
        public class DeployablesImported_Extended : IDeployableData
        {
            public int Deployable_Id { get; set; }

            public string Deployable_Name { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime? CreatedOn_Date { get; set; }

            public string ModifiedBy_User_Name { get; set; }

            public DateTime? ModifiedOn_Date { get; set; }

            public int Application_Id { get; set; }

            public string Application_Name { get; set; }

            public int ImportedFrom_Application_Id { get; set; }

            public string ImportedFrom_Application_Name { get; set; }
        }

        // Releases

        public class Releases_Slim : IReleaseData
        {
            /// <summary>
            /// Release rows keep Application_Id and Release_Id as plain ints, so neither can be
            /// null on Releases_Slim or Releases_Extended.
            /// </summary>
            public int Application_Id { get; set; }

            public string Release_Number { get; set; }

            public string ReleaseStatus_Name { get; set; }

            public string Notes_Text { get; set; }

            public DateTime? Target_Date { get; set; }

            public string Release_Name { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime? CreatedOn_Date { get; set; }

            public string ModifiedBy_User_Name { get; set; }

            public DateTime? ModifiedOn_Date { get; set; }

            public string CancelledBy_User_Name { get; set; }

            public string CancelledReason_Text { get; set; }

            public DateTime? CancelledOn_Date { get; set; }

            /// <summary>
            /// Release_Sequence is a non-nullable long here, while the build and execution rows
            /// carry it as long?.
            /// </summary>
            public long Release_Sequence { get; set; }

            public int Release_Id { get; set; }

            /// <summary>
            /// Only the furthest build's number is carried here; Releases_Extended adds that
            /// build's id, stage name and creation date.
            /// </summary>
            public string Furthest_Build_Number { get; set; }

            public string ReleaseTemplate_Name { get; set; }

            public string Application_Name { get; set; }

            public string Pipeline_Name { get; set; }
        }

        /// <summary>
        /// Holds every Releases_Slim column with the same types, plus furthest-build, latest-build,
        /// latest-promotion and latest-execution groups. Each id in those groups is an int?, and
        /// the dates are DateTime?, so a release with no builds, promotions or executions can still
        /// be represented with those groups left null.
        /// </summary>
        public class Releases_Extended : IReleaseData
        {
            public int Release_Id { get; set; }

            public int Application_Id { get; set; }

            public string Release_Number { get; set; }

            public string ReleaseStatus_Name { get; set; }

            public string Notes_Text { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime? CreatedOn_Date { get; set; }

            public string ModifiedBy_User_Name { get; set; }

            public DateTime? ModifiedOn_Date { get; set; }

            public string CancelledBy_User_Name { get; set; }

            public string CancelledReason_Text { get; set; }

            public DateTime? CancelledOn_Date { get; set; }

            public DateTime? Target_Date { get; set; }

            /// <summary>
            /// Earliest_Target_Start_Date and Latest_Target_End_Date sit beside Target_Date as
            /// separate nullable values; nothing in this class derives one from the others.
            /// </summary>
            public DateTime? Earliest_Target_Start_Date { get; set; }

            public DateTime? Latest_Target_End_Date { get; set; }

            public string Release_Name { get; set; }

            public long Release_Sequence { get; set; }

            public string Pipeline_Name { get; set; }

            public string Application_Name { get; set; }

            public string Furthest_Build_Number { get; set; }

            public string Furthest_PipelineStage_Name { get; set; }

            public int? Furthest_Build_Id { get; set; }

            public DateTime? Furthest_Build_CreatedOn_Date { get; set; }

            public int? Latest_Build_Id { get; set; }

            public string Latest_Build_Number { get; set; }

            public DateTime? Latest_Build_CreatedOn_Date { get; set; }

            public int? Latest_Promotion_Id { get; set; }

            public DateTime? Latest_Promoted_Date { get; set; }

            public string Latest_PromotionStatus_Name { get; set; }

            public string Latest_Promotion_PipelineStage_Name { get; set; }

            public int? Latest_Execution_Id { get; set; }

            public DateTime? Latest_Execution_Start_Date { get; set; }

            public string Latest_Execution_RunState_Code { get; set; }

            public string Latest_Execution_Status_Code { get; set; }

            /// <summary>
            /// Only the environment id of the latest execution is carried; Builds_Extended has the
            /// matching name column as well.
            /// </summary>
            public int? Latest_Execution_Environment_Id { get; set; }
            public string ReleaseTemplate_Name { get; set; }
        }

        // Builds
        public class Builds_Slim : IBuildData
        {
            /// <summary>
            /// IBuildData asks for a non-null int, but this row stores Application_Id as int?. The
            /// explicit member returns .Value, so reading it through the interface throws
            /// InvalidOperationException when the column is null, while the public property returns
            /// null.
            /// </summary>
            int IBuildData.Application_Id => this.Application_Id.Value;

            public int? Release_Id { get; set; }

            public string Release_Number { get; set; }

            /// <summary>
            /// Nullable here, unlike the long on release rows, so code copying it from a build row
            /// must handle a missing value.
            /// </summary>
            public long? Release_Sequence { get; set; }

            public int Build_Id { get; set; }

            public string Build_Number { get; set; }

            public string BuildStatus_Name { get; set; }

            public string Pipeline_Name { get; set; }

            public string Furthest_PipelineStage_Name { get; set; }

            public DateTime? CreatedOn_Date { get; set; }

            public string Release_Name { get; set; }

            public string ReleaseStatus_Name { get; set; }

            /// <summary>
            /// Build_Sequence is a plain int and never null, while Release_Sequence beside it is
            /// long?.
            /// </summary>
            public int Build_Sequence { get; set; }

            public int? Application_Id { get; set; }

            public string Application_Name { get; set; }
        }

        // Executions

        public class BuildExecutions_Extended : IBuildData
        {
            /// <summary>
            /// Same .Value unwrap as Builds_Slim: reading Application_Id through IBuildData throws
            /// when the int? column below is null.
            /// </summary>
            int IBuildData.Application_Id => this.Application_Id.Value;

            public int Execution_Id { get; set; }

            public int? Application_Id { get; set; }

            public int? Release_Id { get; set; }

            public string Release_Number { get; set; }

            public int Build_Id { get; set; }

            public string Build_Number { get; set; }

            public string BuildStatus_Name { get; set; }

            public string Pipeline_Name { get; set; }

            public int? Environment_Id { get; set; }

            public string Environment_Name { get; set; }

            /// <summary>
            /// Promotion_Id is a plain int, while Environment_Id is nullable, so only the
            /// environment link can be absent on this row.
            /// </summary>
            public int Promotion_Id { get; set; }

            public string PipelineStage_Name { get; set; }

            public string Plan_Name { get; set; }

            /// <summary>
            /// ExecutionStart_Date is a plain DateTime and ExecutionEnded_Date is nullable, so only
            /// the end time can be missing.
            /// </summary>
            public DateTime ExecutionStart_Date { get; set; }

            public DateTime? ExecutionEnded_Date { get; set; }

            public string ExecutionRunState_Code { get; set; }

            public string ExecutionStatus_Code { get; set; }

            public string ExecutionStatus_Name { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime CreatedOn_Date { get; set; }

            public string CanceledBy_User_Name { get; set; }

            public DateTime? CanceledOn_Date { get; set; }

            public string Application_Name { get; set; }

            public string PromotionStatus_Name { get; set; }

            public DateTime Promoted_Date { get; set; }

            public string PromotedBy_Name { get; set; }

            /// <summary>
            /// Non-nullable YNIndicator, so the row always holds a definite value,
            /// default(YNIndicator) until assigned.
            /// </summary>
            public YNIndicator WarningLogEntry_Indicator { get; set; }

            public string Release_Name { get; set; }

            public string ReleaseStatus_Name { get; set; }

            public int? ApplicationGroup_Id { get; set; }

            public long? Release_Sequence { get; set; }

            /// <summary>
            /// This nullable pair also appears on PipelineStageTargetExecutions, with the same
            /// names and types.
            /// </summary>
            public int? PipelineStageTarget_Index { get; set; }

            public int? PipelineStageDeploymentExecution_Id { get; set; }
        }

        /// <summary>
        /// Both Application_Id and Build_Id are int? here, so two explicit members unwrap with
        /// .Value. For example, a row with Application_Id 5 and Build_Id null reads 5 through
        /// IBuildData.Application_Id but throws InvalidOperationException on IBuildData.Build_Id.
        /// </summary>
        public class Executions_Related : IBuildData
        {
            int IBuildData.Application_Id => this.Application_Id.Value;
            int IBuildData.Build_Id => this.Build_Id.Value;

            public int Execution_Id { get; set; }

            /// <summary>
            /// Start_Date is required and End_Date nullable, with the same pattern as the other
            /// execution rows.
            /// </summary>
            public DateTime Start_Date { get; set; }

            public DateTime? End_Date { get; set; }

            public string ExecutionRunState_Code { get; set; }

            public string ExecutionStatus_Code { get; set; }

            public string ExecutionMode_Code { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime CreatedOn_Date { get; set; }

            public string CanceledBy_User_Name { get; set; }

            public DateTime? CanceledOn_Date { get; set; }

            public int? Environment_Id { get; set; }

            public string Environment_Name { get; set; }

            public int? PipelineStageTarget_Index { get; set; }

            public string Plan_Name { get; set; }

            public string PipelineStage_Name { get; set; }

            public int? Application_Id { get; set; }

            public string Application_Name { get; set; }

            public int? Build_Id { get; set; }

            public string Build_Number { get; set; }

            public int? Release_Id { get; set; }

            public string Release_Number { get; set; }

            public int? Promotion_Id { get; set; }

            public string Release_Name { get; set; }

            /// <summary>
            /// The manual-execution type name and configuration are plain strings; this class does
            /// not parse the configuration.
            /// </summary>
            public string ManualExecutionType_Name { get; set; }

            public string ManualExecution_Configuration { get; set; }
        }

        public class ManualActionsInProgress_Extended : IBuildData
        {
            /// <summary>
            /// Application_Id is int? below, so this explicit member throws when it is null;
            /// Build_Id is already a plain int and needs no unwrap.
            /// </summary>
            int IBuildData.Application_Id => this.Application_Id.Value;

            public int? Application_Id { get; set; }

            public string Application_Name { get; set; }

            public int? Release_Id { get; set; }

            public string Release_Number { get; set; }

            public string Release_Name { get; set; }

            public int Build_Id { get; set; }

            public string Build_Number { get; set; }

            public int Execution_Id { get; set; }

            /// <summary>
            /// Non-nullable flag, so each in-progress action row always reports a definite
            /// completion value.
            /// </summary>
            public YNIndicator ActionComplete_Indicator { get; set; }

            public string AssignedTo_Principal_Name { get; set; }

            public string CompletedBy_User_Name { get; set; }

            public string Task_Name { get; set; }

            public string Task_Description { get; set; }

            public DateTime ActionStarted_Date { get; set; }

            /// <summary>
            /// ManualAction_Sequence is a plain int with no range enforced here.
            /// </summary>
            public int ManualAction_Sequence { get; set; }

            public DateTime ExecutionStart_Date { get; set; }
        }

        // Applications

        public class Applications_LatestEnvironmentExecutions : IBuildData
        {
            /// <summary>
            /// An implicit implementation must match the interface type exactly, so the public int
            /// Release_Id can't satisfy the int? member. This explicit member widens it and never
            /// returns null. Application_Id and Build_Id are already plain ints and need no
            /// explicit member.
            /// </summary>
            int? IBuildData.Release_Id => this.Release_Id;

            public int Application_Id { get; set; }

            public string Application_Name { get; set; }

            public int? ApplicationGroup_Id { get; set; }

            public string ApplicationGroup_Name { get; set; }

            public int Release_Id { get; set; }

            public string Release_Number { get; set; }

            public string Release_Name { get; set; }

            public int Promotion_Id { get; set; }

            public string PromotionStatus_Name { get; set; }

            public int Build_Id { get; set; }

            public string Build_Number { get; set; }

            public string BuildStatus_Name { get; set; }

            public int Environment_Id { get; set; }

            public string Environment_Name { get; set; }

            public int Execution_Id { get; set; }

            public DateTime ExecutionStart_Date { get; set; }

            public string ExecutionStatus_Code { get; set; }

            public string ExecutionRunState_Code { get; set; }
        }

        // BuildTestResults

        public class BuildTestResults_TestGroupResults : IBuildData
        {
            /// <summary>
            /// Returns the Release_Id column through IBuildData.
            /// </summary>
            int? IBuildData.Release_Id => this.Release_Id;

            /// <summary>
            /// Application_Name is null through IBuildData; this row carries no name column.
            /// </summary>
            string IBuildData.Application_Name => null;

            /// <summary>
            /// Same .Value unwrap: a null Application_Id throws InvalidOperationException when read
            /// through IBuildData.
            /// </summary>
            int IBuildData.Application_Id => this.Application_Id.Value;

            public int? Application_Id { get; set; }

            public string Release_Number { get; set; }

            public string Release_Name { get; set; }

            public string Build_Number { get; set; }

            public int Build_Id { get; set; }

            public int? Release_Id { get; set; }

            public int Execution_Id { get; set; }

            public string Group_Name { get; set; }

            /// <summary>
            /// The four counts are int?, and C#'s lifted arithmetic propagates null. For example,
            /// Passed_Tests 3 plus Failed_Tests null gives null, not 3, unless each is defaulted
            /// first with ?? 0.
            /// </summary>
            public int? Total_Tests { get; set; }

            public int? Passed_Tests { get; set; }

            public int? Failed_Tests { get; set; }

            public int? Inconclusive_Tests { get; set; }
        }

        /// <summary>
        /// Besides being an IBuildData row, this class can be passed wherever an
        /// IBuildMasterContext or IVariableFunctionContext is expected. It exposes its own
        /// application, build, release and pipeline while reporting every other scope as null.
        /// </summary>
        public class Builds_Extended
            : IBuildMasterContext, IVariableFunctionContext, IBuildData
        {
            /// <summary>
            /// ApplicationId and ProjectId pass the int? through unchanged, so a null
            /// Application_Id reads as null here but throws through IBuildData.Application_Id
            /// below.
            /// </summary>
            int? IBuildMasterContext.ApplicationId => this.Application_Id;
            int? IVariableFunctionContext.ProjectId => this.Application_Id;
            /// <summary>
            /// The plain int Build_Id widens to int?, so BuildId is never null through this
            /// context.
            /// </summary>
            int? IBuildMasterContext.BuildId => this.Build_Id;
            /// <summary>
            /// Expression-bodied, so PipelineIdShim.FromData is called with this row on every read
            /// and its result is not cached.
            /// </summary>
            RaftItemId IBuildMasterContext.PipelineId => PipelineIdShim.FromData(this);
            int? IBuildMasterContext.ReleaseId => this.Release_Id;
            /// <summary>
            /// Application group, deployable, promotion and stage are fixed to null because the row
            /// carries no column for them.
            /// </summary>
            int? IBuildMasterContext.ApplicationGroupId => null;
            int? IBuildMasterContext.DeployableId => null;
            int? IBuildMasterContext.PromotionId => null;
            string IBuildMasterContext.PipelineStageName => null;

            /// <summary>
            /// default(CancellationToken) is CancellationToken.None, which never signals, so work
            /// that observes this token cannot be cancelled through this context.
            /// </summary>
            CancellationToken IVariableFunctionContext.CancellationToken => default;
            /// <summary>
            /// Environment, execution, server and server role are always null through
            /// IVariableFunctionContext.
            /// </summary>
            int? IVariableFunctionContext.EnvironmentId => null;
            int? IVariableFunctionContext.ExecutionId => null;
            int? IVariableFunctionContext.ServerId => null;
            int? IVariableFunctionContext.ServerRoleId => null;
            /// <summary>
            /// Unlike ApplicationId and ProjectId above, this IBuildData member unwraps with .Value
            /// and throws when Application_Id is null.
            /// </summary>
            int IBuildData.Application_Id => this.Application_Id.Value;

            public int? Release_Id { get; set; }

            public string Release_Number { get; set; }

            public int Build_Id { get; set; }

            public string Build_Number { get; set; }

            public string BuildStatus_Name { get; set; }

            public string Release_Name { get; set; }

            public DateTime? Target_Date { get; set; }

            public DateTime? Earliest_Target_Start_Date { get; set; }

            public DateTime? Latest_Target_End_Date { get; set; }

            /// <summary>
            /// Build_Sequence is required, while Release_Sequence below is long? as on the other
            /// build rows.
            /// </summary>
            public int Build_Sequence { get; set; }

            public string Pipeline_Name { get; set; }

            public string ReleaseStatus_Name { get; set; }

            public long? Release_Sequence { get; set; }

            public string Release_Notes_Text { get; set; }

            /// <summary>
            /// The rejection notes, user and date are all reference or nullable types, so an
            /// unrejected build can leave all three empty.
            /// </summary>
            public string Rejection_Notes { get; set; }

            public string RejectedBy_User_Name { get; set; }

            public DateTime? Rejected_Date { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime? CreatedOn_Date { get; set; }

            public string ModifiedBy_User_Name { get; set; }

            public DateTime? ModifiedOn_Date { get; set; }

            public int? Application_Id { get; set; }

            public string Application_Name { get; set; }

            /// <summary>
            /// Each Latest_ id and date here is nullable, and the codes and names are strings, so a
            /// build with no promotion or execution leaves the whole group null.
            /// </summary>
            public int? Latest_Promotion_Id { get; set; }

            public DateTime? Latest_Promotion_Date { get; set; }

            public string Latest_Promotion_Status { get; set; }

            public string Latest_PipelineStage_Name { get; set; }

            public string Furthest_PipelineStage_Name { get; set; }

            public int? Latest_Execution_Id { get; set; }

            public int? Latest_Execution_Environment_Id { get; set; }

            public string Latest_Execution_Environment_Name { get; set; }

            public string Latest_Execution_RunState_Code { get; set; }

            public string Latest_Execution_Status_Code { get; set; }
        }

        // PipelineStageDeploymentExecutions
        public class PipelineStageDeploymentExecutions_Extended : IBuildData
        {
            /// <summary>
            /// Same .Value unwrap as the other build rows. The class has the
            /// BuildExecutions_Extended columns with identical types, minus the environment id and
            /// name, plan name, warning indicator and the two pipeline-stage-target columns.
            /// </summary>
            int IBuildData.Application_Id => this.Application_Id.Value;

            public int Execution_Id { get; set; }

            public int? Application_Id { get; set; }

            public int? Release_Id { get; set; }

            public string Release_Number { get; set; }

            public int Build_Id { get; set; }

            public string Build_Number { get; set; }

            public string BuildStatus_Name { get; set; }

            public string Pipeline_Name { get; set; }

            public int Promotion_Id { get; set; }

            public string PipelineStage_Name { get; set; }

            /// <summary>
            /// Start date required, end date nullable, as in BuildExecutions_Extended.
            /// </summary>
            public DateTime ExecutionStart_Date { get; set; }

            public DateTime? ExecutionEnded_Date { get; set; }

            public string ExecutionRunState_Code { get; set; }

            public string ExecutionStatus_Code { get; set; }

            public string ExecutionStatus_Name { get; set; }

            public string CreatedBy_User_Name { get; set; }

            public DateTime CreatedOn_Date { get; set; }

            public string CanceledBy_User_Name { get; set; }

            public DateTime? CanceledOn_Date { get; set; }

            public string Application_Name { get; set; }

            public string PromotionStatus_Name { get; set; }

            public DateTime Promoted_Date { get; set; }

            public string PromotedBy_Name { get; set; }

            public string Release_Name { get; set; }

            public string ReleaseStatus_Name { get; set; }

            public int? ApplicationGroup_Id { get; set; }

            public long? Release_Sequence { get; set; }
        }
    }
}
