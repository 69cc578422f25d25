namespace Privobex.BuildMaster.Data
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.Tracing;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Xml.Serialization;
    using Privobex.Data;
    using Privobex.Diagnostics;
    using Microsoft.SqlServer.Server;

    public static partial class DB
    {
        /// <returns>Returns LogEntries to return</returns>
        public static IList<Tables.ScopedExecutionLogEntries> Executions_GetLogEntries(Int32? Execution_Id, Int32? Scope_Sequence, Int32? Minimum_Scope_HighestLogEntry_Level, YNIndicator? IncludeDebug_Indicator)
        {
            // Every method in this class builds its own Context and discards it once the call
            // returns, so no two calls share state and one call's results never depend on an
            // earlier one. ToList runs the query to the end here, so the caller gets a finished
            // list rather than a sequence that still reads through this Context later.
            return new Context(false).Executions_GetLogEntries(Execution_Id, Scope_Sequence, Minimum_Scope_HighestLogEntry_Level, IncludeDebug_Indicator).ToList();
        }

        /// <returns>Returns ManualActionsInProgress to return</returns>
        public static IList<Tables.ManualActionsInProgress_Extended> Executions_GetManualActionsInProgress(Int32? Application_Id = null, String AssignedTo_Principal_Name = null)
        {
            // Both filters are optional, and each one that is left null is forwarded as null.
            return new Context(false).Executions_GetManualActionsInProgress(Application_Id, AssignedTo_Principal_Name).ToList();
        }

        /// <returns>Returns ManualExecution to return</returns>
        public static Tables.ManualExecutions_Extended Executions_GetManualExecution(Int32? Execution_Id)
        {
            // The single row is returned as the Context gives it, so the result may be null if no
            // row matches.
            return new Context(false).Executions_GetManualExecution(Execution_Id);
        }

        /// <returns>Returns PartialExecutionLog to return</returns>
        public static IList<Tables.ScopedExecutionLogEntries> Executions_GetPartialExecutionLog(Int32? Execution_Id, Int32? Minimum_LogEntry_Sequence, YNIndicator? IncludeDebug_Indicator, Int32? Max_LogEntry_Count = null)
        {
            // Max_LogEntry_Count defaults to null and is forwarded as null, not as zero. Callers
            // paging through a log pass the last sequence they already hold as
            // Minimum_LogEntry_Sequence.
            return new Context(false).Executions_GetPartialExecutionLog(Execution_Id, Minimum_LogEntry_Sequence, IncludeDebug_Indicator, Max_LogEntry_Count).ToList();
        }

        /// <returns>Returns PipelineStageDeploymentExecution to return</returns>
        public static Tables.PipelineStageDeploymentExecutions_Extended Executions_GetPipelineStageDeploymentExecution(Int32? Execution_Id)
        {
            return new Context(false).Executions_GetPipelineStageDeploymentExecution(Execution_Id);
        }

        /// <returns>Returns RetentionPolicyExecution to return</returns>
        public static Tables.RetentionPolicyExecutions Executions_GetRetentionPolicyExecution(Int32? Execution_Id)
        {
            return new Context(false).Executions_GetRetentionPolicyExecution(Execution_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Executions_ImportLogEntries(IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> LogEntries_Table)
        {
            // The whole LogEntries_Table sequence is passed through as given. If it is an
            // iterator, it is consumed during this call, so it must not be one the caller still
            // needs to enumerate afterward.
            new Context(false).Executions_ImportLogEntries(LogEntries_Table);
        }

        /// <returns>Returns If LogScope is successfully created or updated, returns 1 (if the specified scope already exists, it will not be altered). If LogScope could not be created or updated (e.g. the Execution_Id does not exist), returns 0</returns>
        public static Int32? Executions_ImportLogScope(Int32? Execution_Id, Int32? Scope_Sequence, Int32? Parent_Scope_Sequence, Byte[] Scope_Name, DateTime? Start_Date, DateTime? End_Date, Int32? HighestLogEntry_Level)
        {
            // Scope_Name is a byte array, not a string, and is forwarded without conversion. Per
            // the summary, a scope that already exists is left unchanged, so a second import of
            // the same Execution_Id and Scope_Sequence returns 1 without updating anything.
            return new Context(false).Executions_ImportLogScope(Execution_Id, Scope_Sequence, Parent_Scope_Sequence, Scope_Name, Start_Date, End_Date, HighestLogEntry_Level);
        }

        /// <returns>Returns CompletedBy_User_Name to return</returns>
        public static String Executions_IsManualActionComplete(Int32? Execution_Id, Int32? ManualAction_Sequence, String CompletedBy_User_Name = null)
        {
            // CompletedBy_User_Name is both an optional input and the returned value.
            return new Context(false).Executions_IsManualActionComplete(Execution_Id, ManualAction_Sequence, CompletedBy_User_Name);
        }

        /// <returns>Returns Infrastructure to return</returns>
        public static Outputs.Infrastructure_GetInfrastructure Infrastructure_GetInfrastructure()
        {
            // This call takes no arguments and returns the Context's result without changes.
            return new Context(false).Infrastructure_GetInfrastructure();
        }

        /// <returns>Returns: Nothing</returns>
        public static void Issues_CloseIssue(Int32? Application_Id, Int32? Issue_Id)
        {
            new Context(false).Issues_CloseIssue(Application_Id, Issue_Id);
        }

        /// <returns>Returns If Issue is successfully created or updated, returns either: (1) ID of the Issue that was created/updated; or (2) if Issue_Id = -1, ID of the new Issue that was created. If Issue could not be created or updated (e.g. an Issue with a matching Issue_Id that could not be located), returns 0</returns>
        public static Int32? Issues_CreateIssue(Int32? Application_Id, String Release_Number, String Type_Text, String Title_Text, String Description_Text, YNIndicator? Closed_Indicator, String Build_Number = null, String CreatedBy_User_Name = null, DateTime? CreatedOn_Date = null, String IssueTracker_IssueId_Text = null, String IssueTracker_IssueStatus_Text = null, DateTime? IssueTracker_LastSync_Date = null, String IssueTracker_IssueUrl_Text = null, Int32? Issue_Id = null)
        {
            // Issue_Id is the last argument and defaults to null, while the summary gives -1 as
            // the value that asks for a new Issue. The null default is forwarded unchanged, so
            // callers decide which case they mean. The summary's 0 result means failure and is
            // never a valid ID.
            return new Context(false).Issues_CreateIssue(Application_Id, Release_Number, Type_Text, Title_Text, Description_Text, Closed_Indicator, Build_Number, CreatedBy_User_Name, CreatedOn_Date, IssueTracker_IssueId_Text, IssueTracker_IssueStatus_Text, IssueTracker_LastSync_Date, IssueTracker_IssueUrl_Text, Issue_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Issues_DeleteIssue(Int32? Application_Id, Int32? Issue_Id)
        {
            new Context(false).Issues_DeleteIssue(Application_Id, Issue_Id);
        }

        /// <returns>Returns Issue to return</returns>
        public static Tables.Issues_Extended Issues_GetIssue(Int32? Application_Id, Int32? Issue_Id)
        {
            return new Context(false).Issues_GetIssue(Application_Id, Issue_Id);
        }

        /// <returns>Returns Issues to return</returns>
        public static IList<Tables.Issues_Extended> Issues_GetIssues(Int32? Application_Id, String Release_Number = null)
        {
            // ToList returns a finished list. An empty result gives an empty list here, not a lazy
            // query.
            return new Context(false).Issues_GetIssues(Application_Id, Release_Number).ToList();
        }

        /// <returns>Returns IssueTypes to return</returns>
        public static IList<Tables.Issues_Types> Issues_GetIssueTypes()
        {
            return new Context(false).Issues_GetIssueTypes().ToList();
        }

        /// <returns>Returns: Nothing</returns>
        public static void Issues_ReopenIssue(Int32? Application_Id, Int32? Issue_Id)
        {
            new Context(false).Issues_ReopenIssue(Application_Id, Issue_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Issues_UpdateIssue(Int32? Application_Id, Int32? Issue_Id, String Release_Number, String Type_Text = null, String Title_Text = null, String Description_Text = null, YNIndicator? Closed_Indicator = null, String IssueTracker_IssueStatus_Text = null, String IssueTracker_IssueUrl_Text = null, DateTime? IssueTracker_LastSync_Date = null)
        {
            new Context(false).Issues_UpdateIssue(Application_Id, Issue_Id, Release_Number, Type_Text, Title_Text, Description_Text, Closed_Indicator, IssueTracker_IssueStatus_Text, IssueTracker_IssueUrl_Text, IssueTracker_LastSync_Date);
        }

        /// <returns>Returns If Issue Source is successfully updated, returns ID of the Issue Source that was updated. If Issue Source could not be updated (e.g. Issue Source with a matching Issue Source_Id that could not be located), returns 0</returns>
        public static Int32? IssueSources_CreateOrUpdateIssueSource(String IssueSource_Name, Int32? Application_Id, Int32? ApplicationGroup_Id, String IssueSource_Configuration, Int32? IssueSource_Id = null)
        {
            // Application_Id and ApplicationGroup_Id are both forwarded, even when both are null.
            // A result of 0 means no Issue Source was updated.
            return new Context(false).IssueSources_CreateOrUpdateIssueSource(IssueSource_Name, Application_Id, ApplicationGroup_Id, IssueSource_Configuration, IssueSource_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void IssueSources_DeleteIssueSource(Int32? IssueSource_Id)
        {
            new Context(false).IssueSources_DeleteIssueSource(IssueSource_Id);
        }

        /// <returns>Returns IssueSource to return</returns>
        public static Tables.IssueSources_Extended IssueSources_GetIssueSource(Int32? IssueSource_Id)
        {
            return new Context(false).IssueSources_GetIssueSource(IssueSource_Id);
        }

        /// <returns>Returns IssueSources to return</returns>
        public static IList<Tables.IssueSources_Extended> IssueSources_GetIssueSources(Int32? Release_Id = null)
        {
            return new Context(false).IssueSources_GetIssueSources(Release_Id).ToList();
        }

        public static Int32? IssueSources_UpdateLastPull(Int32? IssueSource_Id, DateTime? Last_Pull_Date, Int32? Last_Execution_Id, String Last_Error_Text)
        {
            // This is the only method here with no return summary. Its Int32? result is passed
            // back unchanged, and this code gives its meaning no further rule.
            return new Context(false).IssueSources_UpdateLastPull(IssueSource_Id, Last_Pull_Date, Last_Execution_Id, Last_Error_Text);
        }

        /// <returns>Returns: Nothing</returns>
        public static void LogMessages_AddMessage(String Message_Text, Int32? Message_Level = null, String Category_Name = null, Byte[] Details_Bytes = null, Int32? Application_Id = null, Int32? EventListener_Id = null, Int32? Server_Id = null, YNIndicator? ShowNotification_Indicator = null)
        {
            // Only Message_Text is required. Every optional argument is forwarded as null when it
            // is left out.
            new Context(false).LogMessages_AddMessage(Message_Text, Message_Level, Category_Name, Details_Bytes, Application_Id, EventListener_Id, Server_Id, ShowNotification_Indicator);
        }

        /// <returns>Returns: Nothing</returns>
        public static void LogMessages_DeleteMessages(Int32? LogMessage_Id = null)
        {
            // LogMessage_Id defaults to null, and that null is forwarded as is. What a null id
            // removes is not decided here.
            new Context(false).LogMessages_DeleteMessages(LogMessage_Id);
        }

        /// <returns>Returns LogMessageCategories to return</returns>
        public static IList<Tables.LogMessages_Categories> LogMessages_GetCategories()
        {
            return new Context(false).LogMessages_GetCategories().ToList();
        }

        /// <returns>Returns Message to return</returns>
        public static Tables.LogMessages_Extended LogMessages_GetMessage(Int32? LogMessage_Id)
        {
            return new Context(false).LogMessages_GetMessage(LogMessage_Id);
        }

        /// <returns>Returns Messages to return</returns>
        public static IList<Tables.LogMessages_Extended> LogMessages_GetMessages(Int32? Row_Count, Int32? Message_Level = null, String Category_Name = null, Int32? Application_Id = null, Int32? EventListener_Id = null, Int32? Server_Id = null)
        {
            // Row_Count is forwarded as given, with no check on its range.
            return new Context(false).LogMessages_GetMessages(Row_Count, Message_Level, Category_Name, Application_Id, EventListener_Id, Server_Id).ToList();
        }

        /// <returns>Returns If Package is successfully created or updated, returns either: (1) ID of the Package that was created/updated; or (2) if Package_Id = -1, ID of the new Package that was created. If Package could not be created or updated (e.g. a Package with a matching Package_Id that could not be located), returns 0</returns>
        public static Int32? Packages_CreatePackage(String Package_Name, String PackageSource_Name, String Version_Text, Int32? Build_Id = null, Int32? AddedToBuildIn_Execution_Id = null, Byte[] InitialMetadata_SHA1_Bytes = null, String PackageType_Code = null, Int32? Package_Id = null)
        {
            // A result of 0 means the Package was not created or updated, so callers must test for
            // 0 before using the result as a Package_Id. InitialMetadata_SHA1_Bytes is forwarded
            // as raw bytes, with no check on its length.
            return new Context(false).Packages_CreatePackage(Package_Name, PackageSource_Name, Version_Text, Build_Id, AddedToBuildIn_Execution_Id, InitialMetadata_SHA1_Bytes, PackageType_Code, Package_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Packages_DeletePackage(Int32? Package_Id)
        {
            new Context(false).Packages_DeletePackage(Package_Id);
        }

        /// <returns>Returns Package to return</returns>
        public static Tables.Packages_Extended Packages_GetPackage(Int32? Package_Id)
        {
            return new Context(false).Packages_GetPackage(Package_Id);
        }

        /// <returns>Returns Packages to return</returns>
        public static IList<Tables.Packages_Extended> Packages_GetPackages(Int32? Build_Id, String Package_Name = null, String PackageSource_Name = null)
        {
            // Build_Id has no default, so callers must pass it explicitly, even as null.
            return new Context(false).Packages_GetPackages(Build_Id, Package_Name, PackageSource_Name).ToList();
        }

        /// <returns>Returns: Nothing</returns>
        public static void Packages_SetActive(Int32? Package_Id, YNIndicator? Active_Indicator)
        {
            new Context(false).Packages_SetActive(Package_Id, Active_Indicator);
        }

        /// <returns>Returns If PackageSource is successfully created or updated, returns either: (1) ID of the PackageSource that was created/updated; or (2) if PackageSource_Id = -1, ID of the new PackageSource that was created. If PackageSource could not be created or updated (e.g. a PackageSource with a matching PackageSource_Id that could not be located), returns 0</returns>
        public static Int32? PackageSources_CreateOrUpdatePackageSource(String Feed_Url, String Feed_Display_Url, String PackageSource_Name, String Credential_Name, String PackageSourceType_Code, Int32? PackageSource_Id = null)
        {
            // The argument order differs from the name order in the method title: Feed_Url comes
            // first and PackageSource_Name third. Mixing up the string arguments compiles without
            // error.
            return new Context(false).PackageSources_CreateOrUpdatePackageSource(Feed_Url, Feed_Display_Url, PackageSource_Name, Credential_Name, PackageSourceType_Code, PackageSource_Id);
        }

        /// <returns>Returns Pipelines to return</returns>
        public static IList<Tables.Pipelines_UsedByApplications> Pipelines_GetPipelinesUsedByApplications()
        {
            return new Context(false).Pipelines_GetPipelinesUsedByApplications().ToList();
        }

        /// <returns>Returns: Nothing</returns>
        public static void Pipelines_RenamePipeline(String Old_Pipeline_Name, String New_Pipeline_Name, Int32? LimitTo_Application_Id, String Include_Active, String Include_Inactive)
        {
            // Include_Active and Include_Inactive are plain strings, not YNIndicator like the
            // other flags in this class, and are passed through as given.
            new Context(false).Pipelines_RenamePipeline(Old_Pipeline_Name, New_Pipeline_Name, LimitTo_Application_Id, Include_Active, Include_Inactive);
        }

        /// <returns>Returns If Approval is successfully created or updated, returns either: (1) ID of the Approval that was created/updated; or (2) if Approval_Id = -1, ID of the new Approval that was created. If Approval could not be created or updated (e.g. a Approval with a matching Approval_Id that could not be located), returns 0</returns>
        public static Int32? Promotions_AddApproval(Int32? Build_Id, String PipelineStage_Name, Int32? Requirement_Id, String RequirementType_Code, String User_Name, String Requirement_Description, String Comments_Text = null, Int32? Approval_Id = null)
        {
            // Requirement_Id and RequirementType_Code are forwarded together. A result of 0 means
            // no Approval was stored.
            return new Context(false).Promotions_AddApproval(Build_Id, PipelineStage_Name, Requirement_Id, RequirementType_Code, User_Name, Requirement_Description, Comments_Text, Approval_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Promotions_DeleteApproval(Int32? Approval_Id)
        {
            new Context(false).Promotions_DeleteApproval(Approval_Id);
        }

        /// <returns>Returns ApprovalsReceived to return</returns>
        public static IList<Tables.BuildApprovalsReceived_Extended> Promotions_GetApprovalsReceived(Int32? Build_Id, String PipelineStage_Name, Int32? Approval_Id = null)
        {
            return new Context(false).Promotions_GetApprovalsReceived(Build_Id, PipelineStage_Name, Approval_Id).ToList();
        }

        /// <returns>Returns Scheduled to return</returns>
        public static IList<Tables.BuildPromotionsScheduled_Extended> Promotions_GetScheduled(Int32? Application_Id = null, String Release_Number = null, String Build_Number = null, String PipelineStage_Name = null, DateTime? Before_Date = null)
        {
            // Every filter is optional, so a call with no arguments forwards five nulls.
            return new Context(false).Promotions_GetScheduled(Application_Id, Release_Number, Build_Number, PipelineStage_Name, Before_Date).ToList();
        }

        /// <returns>Returns Scheduled to return</returns>
        public static IList<Tables.BuildPromotionsScheduled_Extended> Promotions_GetScheduledForBuild(Int32? Build_Id, String PipelineStage_Name = null, DateTime? Before_Date = null)
        {
            // Before_Date is forwarded unchanged, with no conversion between time zones.
            return new Context(false).Promotions_GetScheduledForBuild(Build_Id, PipelineStage_Name, Before_Date).ToList();
        }

        /// <returns>Returns If Promotion is successfully created or updated, returns either: (1) ID of the Promotion that was created/updated; or (2) if Promotion_Id = -1, ID of the new Promotion that was created. If Promotion could not be created or updated (e.g. a Promotion with a matching Promotion_Id that could not be located), returns 0</returns>
        public static Int32? Promotions_ImportPromotion(Int32? Build_Id, DateTime? Promoted_Date, String PromotedBy_Name, String Comments_Text, String PromotionStatus_Name, String StatusOverriddenBy_User_Name, String StatusOverriddenReason_Text, DateTime? StatusOverridden_Date, YNIndicator? Forced_Indicator, String PipelineStage_Name, Int32? Promotion_Id = null)
        {
            // The eleven positional arguments line up one-for-one with the Context call, in the
            // same order. Adding a parameter means updating both lists in step.
            return new Context(false).Promotions_ImportPromotion(Build_Id, Promoted_Date, PromotedBy_Name, Comments_Text, PromotionStatus_Name, StatusOverriddenBy_User_Name, StatusOverriddenReason_Text, StatusOverridden_Date, Forced_Indicator, PipelineStage_Name, Promotion_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Promotions_InvalidateApprovals(String Pipeline_Name, String PipelineStage_Name)
        {
            // This call takes names, not IDs, and passes them through as strings.
            new Context(false).Promotions_InvalidateApprovals(Pipeline_Name, PipelineStage_Name);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Promotions_SchedulePromotion(Int32? Build_Id, String PipelineStage_Name, DateTime? PromoteOn_Date, String Comments_Text = null, String Variables_Xml = null)
        {
            // Variables_Xml is forwarded as text without being parsed or checked here.
            new Context(false).Promotions_SchedulePromotion(Build_Id, PipelineStage_Name, PromoteOn_Date, Comments_Text, Variables_Xml);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Promotions_SetAutomaticRequirementStatus(Int32? Requirement_Id, Int32? Application_Id, String Release_Number, String Build_Number, String PipelineStage_Name, YNIndicator? Applicable_Indicator, YNIndicator? Met_Indicator, String Requirement_Description)
        {
            // Applicable_Indicator and Met_Indicator are forwarded as separate values, with no
            // check between them.
            new Context(false).Promotions_SetAutomaticRequirementStatus(Requirement_Id, Application_Id, Release_Number, Build_Number, PipelineStage_Name, Applicable_Indicator, Met_Indicator, Requirement_Description);
        }

        /// <returns>Returns If Raft is successfully created or updated, returns either: (1) ID of the Raft that was created/updated; or (2) if Raft_Id = -1, ID of the new Raft that was created. If Raft could not be created or updated (e.g. a Raft with a matching Raft_Id that could not be located), returns 0</returns>
        public static Int32? Rafts_CreateOrUpdateRaft(String Raft_Name, Int32? Environment_Id, String Raft_Configuration, Int32? Raft_Id = null)
        {
            // A result of 0 means no Raft was created or updated.
            return new Context(false).Rafts_CreateOrUpdateRaft(Raft_Name, Environment_Id, Raft_Configuration, Raft_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Rafts_CreateOrUpdateRaftItem(Int32? Raft_Id, Int32? RaftItemType_Code, String RaftItem_Name, DateTimeOffset? ModifiedOn_Date, String ModifiedBy_User_Name, Byte[] Content_Bytes, Int32? Application_Id, Int32? RaftItem_Id = null)
        {
            // ModifiedOn_Date is a DateTimeOffset, unlike the DateTime used elsewhere in this
            // class, so any offset it carries is passed on too. Nothing is returned, so callers
            // learn no new RaftItem_Id from this call.
            new Context(false).Rafts_CreateOrUpdateRaftItem(Raft_Id, RaftItemType_Code, RaftItem_Name, ModifiedOn_Date, ModifiedBy_User_Name, Content_Bytes, Application_Id, RaftItem_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Rafts_DeleteRaft(Int32? Raft_Id)
        {
            new Context(false).Rafts_DeleteRaft(Raft_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Rafts_DeleteRaftItem(Int32? RaftItem_Id, YNIndicator? PurgeHistory_Indicator)
        {
            // PurgeHistory_Indicator is nullable and is forwarded even when it is null.
            new Context(false).Rafts_DeleteRaftItem(RaftItem_Id, PurgeHistory_Indicator);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Rafts_DeleteRaftItemVersion(Int32? RaftItem_Id, Int32? RaftItemVersion_Number)
        {
            // The version number is forwarded without a range check.
            new Context(false).Rafts_DeleteRaftItemVersion(RaftItem_Id, RaftItemVersion_Number);
        }

        /// <returns>Returns ApplicationRaftItems to return</returns>
        public static IList<Tables.RaftItems_Extended> Rafts_GetApplicationRaftItems(Int32? Raft_Id, Int32? RaftItemType_Code = null, String RaftItem_Name = null, Int32? Application_Id = null)
        {
            // Raft_Id comes before Application_Id here. In
            // Rafts_GetRaftItemsAccessibleToApplication the order is reversed.
            return new Context(false).Rafts_GetApplicationRaftItems(Raft_Id, RaftItemType_Code, RaftItem_Name, Application_Id).ToList();
        }

        /// <returns>Returns Raft to return</returns>
        public static Tables.Rafts Rafts_GetRaft(Int32? Raft_Id = null, String Raft_Name = null)
        {
            // Both lookup keys are optional. With both null, the call still goes ahead, and the
            // single result is returned as given.
            return new Context(false).Rafts_GetRaft(Raft_Id, Raft_Name);
        }

        /// <returns>Returns RaftItems to return</returns>
        public static IList<Tables.RaftItems_Extended> Rafts_GetRaftItems(Int32? Raft_Id, Int32? Application_Id, Int32? RaftItemType_Code = null, String RaftItem_Name = null)
        {
            return new Context(false).Rafts_GetRaftItems(Raft_Id, Application_Id, RaftItemType_Code, RaftItem_Name).ToList();
        }

        /// <returns>Returns RaftItemsAccessibleToApplication to return</returns>
        public static IList<Tables.RaftItems_Extended> Rafts_GetRaftItemsAccessibleToApplication(Int32? Application_Id, Int32? Raft_Id, Int32? RaftItemType_Code = null, String RaftItem_Name = null)
        {
            // Application_Id comes first here, the reverse of Rafts_GetApplicationRaftItems. Both
            // are Int32?, so swapping them still compiles.
            return new Context(false).Rafts_GetRaftItemsAccessibleToApplication(Application_Id, Raft_Id, RaftItemType_Code, RaftItem_Name).ToList();
        }

        /// <returns>Returns RaftItemVersions to return</returns>
        public static IList<Tables.RaftItemVersions> Rafts_GetRaftItemVersions(Int32? RaftItem_Id)
        {
            return new Context(false).Rafts_GetRaftItemVersions(RaftItem_Id).ToList();
        }

        /// <returns>Returns Rafts to return</returns>
        public static IList<Tables.Rafts> Rafts_GetRafts()
        {
            return new Context(false).Rafts_GetRafts().ToList();
        }

        /// <returns>Returns: Nothing</returns>
        public static void Rafts_RenameRaftItem(Int32? RaftItem_Id, String RaftItem_Name)
        {
            new Context(false).Rafts_RenameRaftItem(RaftItem_Id, RaftItem_Name);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_CancelRelease(Int32? Application_Id, String Release_Number, String CancelledReason_Text)
        {
            // The reason text is forwarded even when it is null.
            new Context(false).Releases_CancelRelease(Application_Id, Release_Number, CancelledReason_Text);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_CreateOrUpdateRelease(Int32? Application_Id, String Release_Number, String Pipeline_Name, DateTime? Target_Date, String Release_Name, String ReleaseTemplate_Name = null)
        {
            // ReleaseTemplate_Name defaults to null. It is the only optional argument here.
            new Context(false).Releases_CreateOrUpdateRelease(Application_Id, Release_Number, Pipeline_Name, Target_Date, Release_Name, ReleaseTemplate_Name);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_CreateOrUpdateReleaseDeployable(Int32? Application_Id, String Release_Number, Int32? Deployable_Id, Int32? Referenced_Application_Id, String Referenced_Release_Number)
        {
            new Context(false).Releases_CreateOrUpdateReleaseDeployable(Application_Id, Release_Number, Deployable_Id, Referenced_Application_Id, Referenced_Release_Number);
        }

        /// <returns>Returns If ReleaseNote is successfully created or updated, returns either: (1) ID of the ReleaseNote that was created/updated; or (2) if ReleaseNote_Sequence = -1, ID of the new ReleaseNote that was created. If ReleaseNote could not be created or updated (e.g. a ReleaseNote with a matching ReleaseNote_Sequence that could not be located), returns 0</returns>
        public static Int32? Releases_CreateOrUpdateReleaseNote(Int32? Release_Id, String Notes_Text, Int32? Build_Id = null, Int32? ReleaseNote_Sequence = null)
        {
            // ReleaseNote_Sequence acts as the key, and -1 asks for a new note. The result is 0
            // when no note was stored.
            return new Context(false).Releases_CreateOrUpdateReleaseNote(Release_Id, Notes_Text, Build_Id, ReleaseNote_Sequence);
        }

        /// <returns>Returns If Target Date is successfully created or updated, returns either: (1) ID of the Target Date that was created/updated; or (2) if ReleaseTargetDate_Id = -1, ID of the new Target Date that was created. If Target Date could not be created or updated (e.g. a Target Date with a matching ReleaseTargetDate_Id that could not be located), returns 0</returns>
        public static Int32? Releases_CreateOrUpdateReleaseTargetDate(Int32? Release_Id, String Target_Name, DateTime? Start_Date, DateTime? End_Date, Int32? ReleaseTargetDate_Id = null)
        {
            // Start_Date and End_Date are forwarded without being compared, so this method does
            // not enforce their order.
            return new Context(false).Releases_CreateOrUpdateReleaseTargetDate(Release_Id, Target_Name, Start_Date, End_Date, ReleaseTargetDate_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_DeleteReleaseDeployable(Int32? Application_Id, String Release_Number, Int32? Deployable_Id)
        {
            new Context(false).Releases_DeleteReleaseDeployable(Application_Id, Release_Number, Deployable_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_DeleteReleaseNote(Int32? Release_Id, Int32? ReleaseNote_Sequence)
        {
            new Context(false).Releases_DeleteReleaseNote(Release_Id, ReleaseNote_Sequence);
        }

        /// <returns>Returns If Target Date is deleted, returns 1. If Target Date could not be deleted (e.g. release doesn't exist or target date doesn't exist), returns 0</returns>
        public static Int32? Releases_DeleteReleaseTargetDate(Int32? ReleaseTargetDate_Id)
        {
            // Per the summary, a result of 0 covers both a missing release and a missing target
            // date. Callers cannot tell those two cases apart from the result.
            return new Context(false).Releases_DeleteReleaseTargetDate(ReleaseTargetDate_Id);
        }

        /// <returns>Returns DependentReleases to return</returns>
        public static IList<Tables.Releases_Extended> Releases_GetDependentReleases(Int32? Application_Id, String Release_Number)
        {
            return new Context(false).Releases_GetDependentReleases(Application_Id, Release_Number).ToList();
        }

        /// <returns>Returns RefreshFromListings to return</returns>
        public static Outputs.Releases_GetRelease Releases_GetRelease(Int32? Application_Id, String Release_Number)
        {
            // The return type is an Outputs type, not a table row, and it is returned exactly as
            // the Context produces it.
            return new Context(false).Releases_GetRelease(Application_Id, Release_Number);
        }

        /// <returns>Returns Release to return</returns>
        public static Tables.Releases_Extended Releases_GetReleaseById(Int32? Release_Id)
        {
            return new Context(false).Releases_GetReleaseById(Release_Id);
        }

        /// <returns>Returns ReleaseDeployables to return</returns>
        public static IList<Tables.ReleaseDeployables_Extended> Releases_GetReleaseDeployables(Int32? Application_Id = null, Int32? Release_Id = null)
        {
            // Both filters default to null, so a call with no arguments forwards two nulls.
            return new Context(false).Releases_GetReleaseDeployables(Application_Id, Release_Id).ToList();
        }

        /// <returns>Returns ReleaseNote to return</returns>
        public static Tables.ReleaseNotes_Extended Releases_GetReleaseNote(Int32? Release_Id, Int32? ReleaseNote_Sequence)
        {
            return new Context(false).Releases_GetReleaseNote(Release_Id, ReleaseNote_Sequence);
        }

        /// <returns>Returns ReleaseNotes to return</returns>
        public static IList<Tables.ReleaseNotes_Extended> Releases_GetReleaseNotes(Int32? Release_Id, Int32? Build_Id = null)
        {
            return new Context(false).Releases_GetReleaseNotes(Release_Id, Build_Id).ToList();
        }

        /// <returns>Returns Releases to return</returns>
        public static IList<Tables.Releases_Extended> Releases_GetReleases(Int32? Application_Id, String ReleaseStatus_Name = null, String Pipeline_Name = null, String Deployable_Name = null, Int32? Release_Count = null)
        {
            // Release_Count is forwarded as given, and null means no count is passed.
            return new Context(false).Releases_GetReleases(Application_Id, ReleaseStatus_Name, Pipeline_Name, Deployable_Name, Release_Count).ToList();
        }

        /// <returns>Returns Releases to return</returns>
        public static Tables.Releases_Slim Releases_GetReleaseSlim(Int32? Application_Id, String Release_Number)
        {
            return new Context(false).Releases_GetReleaseSlim(Application_Id, Release_Number);
        }

        /// <returns>Returns Release to return</returns>
        public static Tables.Releases_Slim Releases_GetReleaseSlimById(Int32? Release_Id)
        {
            return new Context(false).Releases_GetReleaseSlimById(Release_Id);
        }

        /// <returns>Returns Releases to return</returns>
        public static IList<Tables.Releases_Slim> Releases_GetReleasesSlim(Int32? Application_Id, String ReleaseStatus_Name = null, Int32? Release_Count = null)
        {
            return new Context(false).Releases_GetReleasesSlim(Application_Id, ReleaseStatus_Name, Release_Count).ToList();
        }

        /// <returns>Returns TargetDates to return</returns>
        public static IList<Tables.ReleaseTargetDates> Releases_GetReleaseTargetDates(Int32? Release_Id = null)
        {
            return new Context(false).Releases_GetReleaseTargetDates(Release_Id).ToList();
        }

        /// <returns>Returns If Release is successfully created or updated, returns either: (1) ID of the Release that was created/updated; or (2) if Release_Id = -1, ID of the new Release that was created. If Release could not be created or updated (e.g. a Release with a matching Release_Id that could not be located), returns 0</returns>
        public static Int32? Releases_ImportRelease(Int32? Application_Id, String Release_Number, String ReleaseStatus_Name, String Release_Name, String CreatedBy_User_Name, DateTime? CreatedOn_Date, String ModifiedBy_User_Name, DateTime? ModifiedOn_Date, String CancelledBy_User_Name, DateTime? CancelledOn_Date, String CancelledReason_Text, Int64? Release_Sequence, String Pipeline_Name, String Furthest_Build_Number, String ReleaseTemplate_Name, Int32? Release_Id = null)
        {
            // Release_Sequence is an Int64, while the IDs are Int32. This argument list must stay
            // aligned with the Context call in the same order.
            return new Context(false).Releases_ImportRelease(Application_Id, Release_Number, ReleaseStatus_Name, Release_Name, CreatedBy_User_Name, CreatedOn_Date, ModifiedBy_User_Name, ModifiedOn_Date, CancelledBy_User_Name, CancelledOn_Date, CancelledReason_Text, Release_Sequence, Pipeline_Name, Furthest_Build_Number, ReleaseTemplate_Name, Release_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_PurgeReleaseData(Int32? Application_Id, String Release_Number)
        {
            // The release is identified by application and number, not by Release_Id.
            new Context(false).Releases_PurgeReleaseData(Application_Id, Release_Number);
        }

        /// <returns>Returns: both indicators as the procedure sets them</returns>
        public static (YNIndicator? ReleaseExists_Indicator, YNIndicator? NewerDeployedReleaseExists_Indicator) Releases_ReleaseExists(Int32? Application_Id, String Release_Number, YNIndicator? ReleaseExists_Indicator = null, YNIndicator? NewerDeployedReleaseExists_Indicator = null)
        {
            return new Context(false).Releases_ReleaseExists(Application_Id, Release_Number, ReleaseExists_Indicator, NewerDeployedReleaseExists_Indicator);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_ResequenceRelease(Int32? Application_Id, String Release_Number, Int64? Release_Sequence)
        {
            // Release_Sequence is an Int64 here as well, matching Releases_ImportRelease.
            new Context(false).Releases_ResequenceRelease(Application_Id, Release_Number, Release_Sequence);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_SetConfigurationFileVersion(Int32? Application_Id, String Release_Number, Int32? ConfigurationFile_Id, Int32? Version_Number)
        {
            // The version number is forwarded with no check against the file's existing versions.
            new Context(false).Releases_SetConfigurationFileVersion(Application_Id, Release_Number, ConfigurationFile_Id, Version_Number);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_SetFurthestBuild(Int32? Application_Id, String Release_Number, String Build_Number)
        {
            new Context(false).Releases_SetFurthestBuild(Application_Id, Release_Number, Build_Number);
        }

        /// <returns>Returns: Nothing</returns>
        public static void Releases_UnCancelRelease(Int32? Application_Id, String Release_Number)
        {
            // This call reverses Releases_CancelRelease and takes the same key with no reason.
            new Context(false).Releases_UnCancelRelease(Application_Id, Release_Number);
        }

        /// <returns>Returns If RepositoryMonitor is successfully created or updated, returns either: (1) ID of the RepositoryMonitor that was created/updated; or (2) if RepositoryMonitor_Id = -1, ID of the new RepositoryMonitor that was created. If RepositoryMonitor could not be created or updated (e.g. a RepositoryMonitor with a matching RepositoryMonitor_Id that could not be located), returns 0</returns>
        public static Int32? RepositoryMonitors_CreateOrUpdateRepositoryMonitor(String RepositoryMonitor_Name, Int32? Application_Id, Int32? ApplicationGroup_Id, String RepositoryMonitor_Configuration, String CronExpression_Text, YNIndicator? Active_Indicator, Int32? ExecuteOn_Server_Id, String Plan_Name, String BranchFilter_Text, YNIndicator? CreateVariables_Indicator = null, String ReleaseNumberFilter_Text = null, Int32? RepositoryMonitor_Id = null)
        {
            // CreateVariables_Indicator and ReleaseNumberFilter_Text default to null, and so does
            // RepositoryMonitor_Id. A result of 0 means nothing was stored.
            return new Context(false).RepositoryMonitors_CreateOrUpdateRepositoryMonitor(RepositoryMonitor_Name, Application_Id, ApplicationGroup_Id, RepositoryMonitor_Configuration, CronExpression_Text, Active_Indicator, ExecuteOn_Server_Id, Plan_Name, BranchFilter_Text, CreateVariables_Indicator, ReleaseNumberFilter_Text, RepositoryMonitor_Id);
        }

        /// <returns>Returns: Nothing</returns>
        public static void RepositoryMonitors_DeleteRepositoryMonitor(Int32? RepositoryMonitor_Id)
        {
            new Context(false).RepositoryMonitors_DeleteRepositoryMonitor(RepositoryMonitor_Id);
        }

        /// <returns>Returns RepositoryMonitor to return</returns>
        public static Outputs.RepositoryMonitors_GetRepositoryMonitor RepositoryMonitors_GetRepositoryMonitor(Int32? RepositoryMonitor_Id)
        {
            return new Context(false).RepositoryMonitors_GetRepositoryMonitor(RepositoryMonitor_Id);
        }
    }
}
