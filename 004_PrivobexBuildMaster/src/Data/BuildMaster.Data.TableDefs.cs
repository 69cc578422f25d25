/*
 * Supplies string constants, grouped into static classes nested in one static container, and every
 * constant's value is exactly its own identifier: Server_Id holds "Server_Id". Nothing runs and no
 * state is kept. Callers read a constant instead of typing the literal, so a misspelled name is
 * caught by the compiler rather than at run time. Many groups come in pairs: a class whose
 * Obsolete attribute passes true, which turns any use into a compile error, and a class with the
 * same name plus _Extended, which the attribute message names as its replacement. The using
 * directive exists for that attribute.
 */
using System;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Static, so it cannot be instantiated; it only scopes the nested groups, which callers reach
    /// as TableDefs.Group.Name. The same text appears as separate constants in many groups;
    /// Application_Id alone is declared in well over thirty. Because all copies hold identical
    /// strings, two references taken from different groups still compare equal. Public const values
    /// are copied into the calling assembly at compile time, so a changed value reaches callers in
    /// other assemblies only after they are rebuilt.
    /// </summary>
    public static class TableDefs
    {
        /// <summary>
        /// Passing true to Obsolete makes every reference to this class or its members a compile
        /// error, so no code can build against it. The class and its constants still exist in the
        /// assembly and are visible to reflection. ActionGroupActions_Extended repeats all fourteen
        /// of its names in the same order, so switching a reference to the _Extended group keeps
        /// the same string.
        /// </summary>
        [Obsolete("ActionGroupActions is obsolete. Use ActionGroupActions_Extended instead.", true)]
        public static class ActionGroupActions
        {
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string Action_Sequence = "Action_Sequence";
            public const string Server_Id = "Server_Id";
            public const string Long_Description = "Long_Description";
            public const string ResumeNextOnFailure_Indicator = "ResumeNextOnFailure_Indicator";
            public const string Action_Configuration = "Action_Configuration";
            public const string Short_Description = "Short_Description";
            public const string Active_Indicator = "Active_Indicator";
            public const string Retry_Count = "Retry_Count";
            public const string LogFailureAsWarning_Indicator = "LogFailureAsWarning_Indicator";
            public const string Server_Variable_Name = "Server_Variable_Name";
            public const string Target_Server_Id = "Target_Server_Id";
            public const string Target_Server_Variable_Name = "Target_Server_Variable_Name";
            public const string ExtensionConfiguration_Id = "ExtensionConfiguration_Id";
        }

        /// <summary>
        /// Holds the fourteen names of the obsolete ActionGroupActions in the same order, then five
        /// more. Server_Id, Server_Variable_Name, Server_Name and ServerType_Code each have a
        /// Target_ counterpart with a different string. Code that handles both sides must pick the
        /// matching constant, because Server_Id and Target_Server_Id never compare equal.
        /// </summary>
        public static class ActionGroupActions_Extended
        {
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string Action_Sequence = "Action_Sequence";
            public const string Server_Id = "Server_Id";
            public const string Long_Description = "Long_Description";
            public const string ResumeNextOnFailure_Indicator = "ResumeNextOnFailure_Indicator";
            public const string Action_Configuration = "Action_Configuration";
            public const string Short_Description = "Short_Description";
            public const string Active_Indicator = "Active_Indicator";
            public const string Retry_Count = "Retry_Count";
            public const string LogFailureAsWarning_Indicator = "LogFailureAsWarning_Indicator";
            public const string Server_Variable_Name = "Server_Variable_Name";
            public const string Target_Server_Id = "Target_Server_Id";
            public const string Target_Server_Variable_Name = "Target_Server_Variable_Name";
            public const string ExtensionConfiguration_Id = "ExtensionConfiguration_Id";
            /// <summary>
            /// Differs from ExtensionConfigurations.Profile_Name, so the two are not
            /// interchangeable even though both end in Profile_Name.
            /// </summary>
            public const string Configuration_Profile_Name = "Configuration_Profile_Name";
            public const string Server_Name = "Server_Name";
            public const string Target_Server_Name = "Target_Server_Name";
            public const string ServerType_Code = "ServerType_Code";
            public const string Target_ServerType_Code = "Target_ServerType_Code";
        }

        /// <summary>
        /// Holds nine names. Eight of them, DeploymentPlan_Name and the Application_,
        /// ApplicationGroup_ and Environment_ Id/Name pairs, also appear with identical values in
        /// ApplicationDeploymentPlans. ActionGroup_Id and DeploymentPlanActionGroup_Id are the two
        /// names that group lacks, and they are different strings, so neither can stand in for the
        /// other.
        /// </summary>
        public static class ActionGroupUsage_Slim
        {
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string DeploymentPlanActionGroup_Id = "DeploymentPlanActionGroup_Id";
            public const string DeploymentPlan_Name = "DeploymentPlan_Name";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
        }

        /// <summary>
        /// Holds ten names: an id, name, description and predicate name, two server names, and the
        /// audit quartet CreatedBy_User_Name, CreatedOn_Date, ModifiedBy_User_Name and
        /// ModifiedOn_Date that recurs across many groups. Server_Id and Server_Variable_Name match
        /// the values of the same names in ActionGroupActions_Extended.
        /// DeploymentPlanActionGroups_Extended instead uses ActionGroup_-prefixed versions of
        /// these, which are different strings.
        /// </summary>
        public static class ActionGroups
        {
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string ActionGroup_Name = "ActionGroup_Name";
            public const string Predicate_Configuration = "Predicate_Configuration";
            public const string ActionGroup_Description = "ActionGroup_Description";
            public const string Server_Id = "Server_Id";
            public const string Server_Variable_Name = "Server_Variable_Name";
        }

        /// <summary>
        /// Holds sixteen names. All four names of DeploymentPlans appear here with the same values,
        /// so each DeploymentPlans constant has an equal-valued counterpart in this group.
        /// Environment_Display_Sequence is a different string from the Display_Sequence used in
        /// Environments and Applications_LatestDeployedReleases, so the two cannot be swapped.
        /// </summary>
        public static class ApplicationDeploymentPlans
        {
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string DeploymentPlan_Name = "DeploymentPlan_Name";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Environment_Display_Sequence = "Environment_Display_Sequence";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Workflow_Step_Sequence = "Workflow_Step_Sequence";
            public const string BuildStep_Indicator = "BuildStep_Indicator";
            public const string AllowLocalChanges_Indicator = "AllowLocalChanges_Indicator";
            public const string OtterScript_Bytes = "OtterScript_Bytes";
            public const string DeploymentPlan_Shared_Indicator = "DeploymentPlan_Shared_Indicator";
        }

        /// <summary>
        /// Holds eight names, including Parent_ApplicationGroup_Id, which Applications_Slim also
        /// carries with the same value. ApplicationGroup_Id and Parent_ApplicationGroup_Id are
        /// distinct strings, so a lookup by one never returns what is stored under the other.
        /// ApplicationGroup_Description has the same value as the name in Applications_Extended.
        /// </summary>
        public static class ApplicationGroups
        {
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string ApplicationGroup_Description = "ApplicationGroup_Description";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Parent_ApplicationGroup_Id = "Parent_ApplicationGroup_Id";
        }

        /// <summary>
        /// Holds just Application_Id and Workflow_Id. They match the same-named constants in
        /// Applications_Extended and Workflows_Extended respectively, so either group's constant
        /// yields the same key.
        /// </summary>
        public static class ApplicationWorkflows
        {
            public const string Application_Id = "Application_Id";
            public const string Workflow_Id = "Workflow_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true, so referencing this class fails compilation.
        /// Applications_Extended contains all twenty of its names, in a different order. It adds
        /// ApplicationGroup_Name, ApplicationGroup_Description, Active_Releases_Count,
        /// Issues_LastSynchronized_Date and ShowDeployables_Indicator, so every reference here has
        /// a same-valued replacement there.
        /// </summary>
        [Obsolete("Applications is obsolete. Use Applications_Extended instead.", true)]
        public static class Applications
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ReleaseNumber_Scheme_Name = "ReleaseNumber_Scheme_Name";
            public const string BuildNumber_Scheme_Name = "BuildNumber_Scheme_Name";
            public const string AllowMultipleActiveReleases_Indicator = "AllowMultipleActiveReleases_Indicator";
            public const string AllowMultipleActiveBuilds_Indicator = "AllowMultipleActiveBuilds_Indicator";
            public const string IssueTracking_Provider_Id = "IssueTracking_Provider_Id";
            public const string IssueTracking_CategoryIdList_Text = "IssueTracking_CategoryIdList_Text";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Dashboard_Text = "Dashboard_Text";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string Application_Description = "Application_Description";
            public const string VariableSupport_Code = "VariableSupport_Code";
            public const string IssueTracking_AllowBuildMasterIssues_Indicator = "IssueTracking_AllowBuildMasterIssues_Indicator";
            public const string IssueTracking_Filter_Configuration = "IssueTracking_Filter_Configuration";
            public const string AlwaysShowDeployables_Indicator = "AlwaysShowDeployables_Indicator";
            public const string Active_Indicator = "Active_Indicator";
        }

        /// <summary>
        /// Holds twenty-five names: the twenty of the obsolete Applications, reordered, plus five.
        /// Declaration order has no effect on const values, so the reordering changes nothing for
        /// callers. The group holds both AlwaysShowDeployables_Indicator and
        /// ShowDeployables_Indicator, two separate strings that must not be swapped.
        /// </summary>
        public static class Applications_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Application_Description = "Application_Description";
            public const string ReleaseNumber_Scheme_Name = "ReleaseNumber_Scheme_Name";
            public const string BuildNumber_Scheme_Name = "BuildNumber_Scheme_Name";
            public const string AllowMultipleActiveReleases_Indicator = "AllowMultipleActiveReleases_Indicator";
            public const string AllowMultipleActiveBuilds_Indicator = "AllowMultipleActiveBuilds_Indicator";
            public const string IssueTracking_Provider_Id = "IssueTracking_Provider_Id";
            public const string IssueTracking_CategoryIdList_Text = "IssueTracking_CategoryIdList_Text";
            public const string IssueTracking_Filter_Configuration = "IssueTracking_Filter_Configuration";
            public const string IssueTracking_AllowBuildMasterIssues_Indicator = "IssueTracking_AllowBuildMasterIssues_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Dashboard_Text = "Dashboard_Text";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string AlwaysShowDeployables_Indicator = "AlwaysShowDeployables_Indicator";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string ApplicationGroup_Description = "ApplicationGroup_Description";
            public const string Active_Releases_Count = "Active_Releases_Count";
            public const string VariableSupport_Code = "VariableSupport_Code";
            public const string Issues_LastSynchronized_Date = "Issues_LastSynchronized_Date";
            public const string ShowDeployables_Indicator = "ShowDeployables_Indicator";
            public const string Active_Indicator = "Active_Indicator";
        }

        /// <summary>
        /// Holds fifteen names that combine application, group, environment, release, build and
        /// execution names. Its Display_Sequence equals Environments.Display_Sequence.
        /// ExecutionStart_Date and ExecutionStatus_Name match the values in
        /// BuildExecutions_Extended, so the same strings serve both groups.
        /// </summary>
        public static class Applications_LatestDeployedReleases
        {
            public const string Application_Id = "Application_Id";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string Application_Name = "Application_Name";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Display_Sequence = "Display_Sequence";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string Build_Number = "Build_Number";
            public const string Execution_Id = "Execution_Id";
            public const string ExecutionStart_Date = "ExecutionStart_Date";
            public const string ExecutionStatus_Name = "ExecutionStatus_Name";
            public const string Workflow_Step_Sequence = "Workflow_Step_Sequence";
            public const string Active_Indicator = "Active_Indicator";
        }

        /// <summary>
        /// Holds six names. All of them occur with the same values in Applications_Extended except
        /// Parent_ApplicationGroup_Id, which this group shares with ApplicationGroups instead.
        /// </summary>
        public static class Applications_Slim
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string Parent_ApplicationGroup_Id = "Parent_ApplicationGroup_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true, so any use fails to compile.
        /// BuildApprovalsReceived_Extended keeps all eleven of its names and adds Application_Name,
        /// Release_Name, Environment_Name and Workflow_Id. That makes it a superset with the same
        /// string for every shared name.
        /// </summary>
        [Obsolete("BuildApprovalsReceived is obsolete. Use BuildApprovalsReceived_Extended instead.", true)]
        public static class BuildApprovalsReceived
        {
            public const string Approval_Id = "Approval_Id";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Original_Requirement_Id = "Original_Requirement_Id";
            public const string RequirementType_Code = "RequirementType_Code";
            public const string User_Name = "User_Name";
            public const string Comments_Text = "Comments_Text";
            public const string Received_Date = "Received_Date";
            public const string Requirement_Description = "Requirement_Description";
        }

        /// <summary>
        /// Holds fifteen names. Original_Requirement_Id is a different string from the
        /// Requirement_Id of BuildPromotionRequirements_Extended, while Requirement_Description and
        /// RequirementType_Code equal that group's names. No single constant covers both
        /// requirement ids.
        /// </summary>
        public static class BuildApprovalsReceived_Extended
        {
            public const string Approval_Id = "Approval_Id";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Original_Requirement_Id = "Original_Requirement_Id";
            public const string User_Name = "User_Name";
            public const string Comments_Text = "Comments_Text";
            public const string Received_Date = "Received_Date";
            public const string RequirementType_Code = "RequirementType_Code";
            public const string Requirement_Description = "Requirement_Description";
            public const string Workflow_Id = "Workflow_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Its seven names reappear, in the same order, as the
        /// first seven of BuildArtifacts_Slim. All seven are also in BuildArtifacts_Extended, which
        /// adds Application_Name, Deployable_Name, Environment_Id and Environment_Name.
        /// </summary>
        [Obsolete("BuildArtifacts is obsolete. Use BuildArtifacts_Extended instead.", true)]
        public static class BuildArtifacts
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string Artifact_Name = "Artifact_Name";
            public const string Execution_Id = "Execution_Id";
            public const string Created_Date = "Created_Date";
        }

        /// <summary>
        /// Holds eleven names: the seven of the obsolete BuildArtifacts plus four. Deployable_Name
        /// has the same value as the constant in Deployables_Extended, and the Environment_ pair
        /// equals Environments' names, so one string serves each group.
        /// </summary>
        public static class BuildArtifacts_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string Artifact_Name = "Artifact_Name";
            public const string Execution_Id = "Execution_Id";
            public const string Created_Date = "Created_Date";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
        }

        /// <summary>
        /// Holds eight names: the obsolete BuildArtifacts' seven in order, plus BuildStatus_Name.
        /// BuildStatus_Name is shared with BuildExecutions_Extended and Builds_Extended but is
        /// absent from BuildArtifacts_Extended, so that group offers no constant for it.
        /// </summary>
        public static class BuildArtifacts_Slim
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string Artifact_Name = "Artifact_Name";
            public const string Execution_Id = "Execution_Id";
            public const string Created_Date = "Created_Date";
            public const string BuildStatus_Name = "BuildStatus_Name";
        }

        /// <summary>
        /// Holds four names. LogEntry_Sequence, LogEntry_Level and LogEntry_Text carry the same
        /// values as in ScopedExecutionLogEntries. BuildExecution_ActionGroupAction_Id is the name
        /// shared with BuildExecution_ActionGroupActions and
        /// BuildExecution_ActionGroupActionVariableValues.
        /// </summary>
        public static class BuildExecution_ActionGroupActionLogEntries
        {
            public const string LogEntry_Sequence = "LogEntry_Sequence";
            public const string LogEntry_Level = "LogEntry_Level";
            public const string LogEntry_Text = "LogEntry_Text";
            public const string BuildExecution_ActionGroupAction_Id = "BuildExecution_ActionGroupAction_Id";
        }

        /// <summary>
        /// Holds three names. BuildExecution_ActionGroupAction_Id equals the name in the two
        /// neighbouring BuildExecution_ActionGroupAction groups. Variable_Name and Value_Text are
        /// the same strings used by VariableDefinitions_Extended and Variable_Values.
        /// </summary>
        public static class BuildExecution_ActionGroupActionVariableValues
        {
            public const string BuildExecution_ActionGroupAction_Id = "BuildExecution_ActionGroupAction_Id";
            public const string Variable_Name = "Variable_Name";
            public const string Value_Text = "Value_Text";
        }

        /// <summary>
        /// Holds twelve names, including both BuildExecution_DeploymentPlan_Id and
        /// Nested_BuildExecution_DeploymentPlan_Id, two distinct strings. Only the first also
        /// appears in BuildExecution_DeploymentPlans and BuildExecution_DeploymentPlanActionGroups.
        /// Original_Action_Sequence and Original_DeploymentPlanActionGroup_Sequence match the
        /// values in BuildExecutions_ActionGroupActions_Extended.
        /// </summary>
        public static class BuildExecution_ActionGroupActions
        {
            public const string ExecutionStarted_Date = "ExecutionStarted_Date";
            public const string ExecutionEnded_Date = "ExecutionEnded_Date";
            public const string ExecutionStatus_Name = "ExecutionStatus_Name";
            public const string ExecutionAction_Description = "ExecutionAction_Description";
            public const string Original_Action_Sequence = "Original_Action_Sequence";
            public const string BuildExecution_ActionGroupAction_Id = "BuildExecution_ActionGroupAction_Id";
            public const string Original_Server_Name = "Original_Server_Name";
            public const string Attempt_Sequence = "Attempt_Sequence";
            public const string WarningLogEntry_Indicator = "WarningLogEntry_Indicator";
            /// <summary>
            /// No other group declares this string, so it has no counterpart outside this class.
            /// </summary>
            public const string Nested_BuildExecution_DeploymentPlan_Id = "Nested_BuildExecution_DeploymentPlan_Id";
            public const string BuildExecution_DeploymentPlan_Id = "BuildExecution_DeploymentPlan_Id";
            public const string Original_DeploymentPlanActionGroup_Sequence = "Original_DeploymentPlanActionGroup_Sequence";
        }

        /// <summary>
        /// Holds six names, all Original_-prefixed except BuildExecution_DeploymentPlan_Id. The
        /// prefix makes each one a separate string from its unprefixed form elsewhere:
        /// Original_DeploymentPlanActionGroup_Id never equals DeploymentPlanActionGroup_Id, so one
        /// cannot be used in place of the other.
        /// </summary>
        public static class BuildExecution_DeploymentPlanActionGroups
        {
            public const string BuildExecution_DeploymentPlan_Id = "BuildExecution_DeploymentPlan_Id";
            public const string Original_DeploymentPlanActionGroup_Sequence = "Original_DeploymentPlanActionGroup_Sequence";
            public const string Original_Deployable_Name = "Original_Deployable_Name";
            public const string Original_Deployable_Application_Name = "Original_Deployable_Application_Name";
            public const string Original_DeploymentPlanActionGroup_Id = "Original_DeploymentPlanActionGroup_Id";
            public const string Original_DeploymentPlanActionGroup_Name = "Original_DeploymentPlanActionGroup_Name";
        }

        /// <summary>
        /// Holds four names. Execution_Id is the same string as in BuildExecutions_Extended and
        /// many other groups. Original_DeploymentPlan_Id and Original_DeploymentPlan_Name differ
        /// from DeploymentPlans' DeploymentPlan_Id and DeploymentPlan_Name because of the prefix.
        /// </summary>
        public static class BuildExecution_DeploymentPlans
        {
            public const string BuildExecution_DeploymentPlan_Id = "BuildExecution_DeploymentPlan_Id";
            public const string Execution_Id = "Execution_Id";
            public const string Original_DeploymentPlan_Id = "Original_DeploymentPlan_Id";
            public const string Original_DeploymentPlan_Name = "Original_DeploymentPlan_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All seventeen of its names, including
        /// ReexecutionState_Xml and RunContextHash_Bytes, reappear with the same values in
        /// BuildExecutions_Extended. That group adds eighteen more, so each reference here has an
        /// equal-valued replacement.
        /// </summary>
        [Obsolete("BuildExecutions is obsolete. Use BuildExecutions_Extended instead.", true)]
        public static class BuildExecutions
        {
            public const string Execution_Id = "Execution_Id";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string ExecutionStart_Date = "ExecutionStart_Date";
            public const string ExecutionStatus_Name = "ExecutionStatus_Name";
            public const string CanceledBy_User_Name = "CanceledBy_User_Name";
            public const string CanceledOn_Date = "CanceledOn_Date";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string LastActionReexecutionOf_Execution_Id = "LastActionReexecutionOf_Execution_Id";
            public const string ExecutionEnded_Date = "ExecutionEnded_Date";
            public const string WarningLogEntry_Indicator = "WarningLogEntry_Indicator";
            public const string Initial_BuildExecution_DeploymentPlan_Id = "Initial_BuildExecution_DeploymentPlan_Id";
            public const string ReexecutionState_Xml = "ReexecutionState_Xml";
            public const string RunContextHash_Bytes = "RunContextHash_Bytes";
        }

        /// <summary>
        /// Holds eighteen names, with BuildExecutionStatus_Name and ExecutionStatus_Name as
        /// separate strings. ExecutionStatus_Name is the one shared with
        /// BuildExecution_ActionGroupActions and BuildExecutions_Extended, so reading a status
        /// through that constant uses the same key as those groups. The group has Application_Id
        /// but, unlike BuildExecutions_Extended, no Application_Name.
        /// </summary>
        public static class BuildExecutions_ActionGroupActions_Extended
        {
            public const string Execution_Id = "Execution_Id";
            /// <summary>
            /// Differs from ExecutionStatus_Name further down; both strings exist in this group and
            /// refer to separate keys.
            /// </summary>
            public const string BuildExecutionStatus_Name = "BuildExecutionStatus_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Original_Action_Sequence = "Original_Action_Sequence";
            public const string ExecutionAction_Description = "ExecutionAction_Description";
            public const string Original_DeploymentPlanActionGroup_Sequence = "Original_DeploymentPlanActionGroup_Sequence";
            public const string Original_DeploymentPlanActionGroup_Name = "Original_DeploymentPlanActionGroup_Name";
            public const string ExecutionStarted_Date = "ExecutionStarted_Date";
            public const string ExecutionEnded_Date = "ExecutionEnded_Date";
            public const string ExecutionStatus_Name = "ExecutionStatus_Name";
            public const string Original_Deployable_Name = "Original_Deployable_Name";
            public const string Original_Deployable_Application_Name = "Original_Deployable_Application_Name";
            public const string WarningLogEntry_Indicator = "WarningLogEntry_Indicator";
            public const string VariableSupport_Code = "VariableSupport_Code";
        }

        /// <summary>
        /// Holds thirty-five names: the seventeen of the obsolete BuildExecutions plus eighteen.
        /// Initial_BuildExecution_DeploymentPlan_Id, Initial_BuildExecution_DeploymentPlan_Name and
        /// Initial_DeploymentPlan_Id are three distinct strings, so changing which one a caller
        /// reads changes the key it asks for. The group also repeats release, promotion and
        /// workflow names found in Releases_Extended and BuildPromotions_Extended.
        /// </summary>
        public static class BuildExecutions_Extended
        {
            public const string Execution_Id = "Execution_Id";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string BuildStatus_Name = "BuildStatus_Name";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string ExecutionStart_Date = "ExecutionStart_Date";
            public const string ExecutionEnded_Date = "ExecutionEnded_Date";
            public const string ExecutionStatus_Name = "ExecutionStatus_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string CanceledBy_User_Name = "CanceledBy_User_Name";
            public const string CanceledOn_Date = "CanceledOn_Date";
            public const string LastActionReexecutionOf_Execution_Id = "LastActionReexecutionOf_Execution_Id";
            public const string Application_Name = "Application_Name";
            public const string PromotionStatus_Name = "PromotionStatus_Name";
            public const string Promoted_Date = "Promoted_Date";
            public const string PromotedBy_Name = "PromotedBy_Name";
            public const string WarningLogEntry_Indicator = "WarningLogEntry_Indicator";
            public const string Release_Name = "Release_Name";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Initial_BuildExecution_DeploymentPlan_Id = "Initial_BuildExecution_DeploymentPlan_Id";
            public const string Initial_BuildExecution_DeploymentPlan_Name = "Initial_BuildExecution_DeploymentPlan_Name";
            public const string VariableSupport_Code = "VariableSupport_Code";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string Release_Sequence = "Release_Sequence";
            public const string ReexecutionState_Xml = "ReexecutionState_Xml";
            /// <summary>
            /// Same value as DeploymentPlanRuns.RunContextHash_Bytes, so either constant yields the
            /// same key.
            /// </summary>
            public const string RunContextHash_Bytes = "RunContextHash_Bytes";
            /// <summary>
            /// A different string from Initial_BuildExecution_DeploymentPlan_Id above, despite the
            /// shared Initial_ prefix and _DeploymentPlan_Id suffix.
            /// </summary>
            public const string Initial_DeploymentPlan_Id = "Initial_DeploymentPlan_Id";
            public const string BuildImporter_Configuration = "BuildImporter_Configuration";
            public const string Build_AutoPromote_Indicator = "Build_AutoPromote_Indicator";
            /// <summary>
            /// Declared in no other group of TableDefs.
            /// </summary>
            public const string UseNewExecutionLog_Indicator = "UseNewExecutionLog_Indicator";
        }

        /// <summary>
        /// Holds one name, Execution_Id, whose value equals the Execution_Id of
        /// BuildExecutions_Extended and the other execution groups. The group declares nothing
        /// else.
        /// </summary>
        public static class BuildExecutions_PendingCancellation
        {
            public const string Execution_Id = "Execution_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true. BuildOutputs_Extended lists its six names first, in
        /// the same order. It then adds Application_Id, Release_Number, Build_Number,
        /// Environment_Id, ExecutionStart_Date and ExecutionStatus_Name.
        /// </summary>
        [Obsolete("BuildOutputs is obsolete. Use BuildOutputs_Extended instead.", true)]
        public static class BuildOutputs
        {
            public const string Execution_Id = "Execution_Id";
            public const string Output_Sequence = "Output_Sequence";
            public const string Output_Name = "Output_Name";
            public const string BuildExecution_PlanAction_Id = "BuildExecution_PlanAction_Id";
            public const string Output_Bytes = "Output_Bytes";
            public const string OutputType_Code = "OutputType_Code";
        }

        /// <summary>
        /// Holds twelve names. BuildExecution_PlanAction_Id is a different string from the
        /// BuildExecution_ActionGroupAction_Id used by the BuildExecution_ActionGroupAction groups.
        /// The two cannot be swapped even though both start with BuildExecution_ and end in _Id.
        /// </summary>
        public static class BuildOutputs_Extended
        {
            public const string Execution_Id = "Execution_Id";
            public const string Output_Sequence = "Output_Sequence";
            public const string Output_Name = "Output_Name";
            public const string BuildExecution_PlanAction_Id = "BuildExecution_PlanAction_Id";
            public const string Output_Bytes = "Output_Bytes";
            public const string OutputType_Code = "OutputType_Code";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string ExecutionStart_Date = "ExecutionStart_Date";
            public const string ExecutionStatus_Name = "ExecutionStatus_Name";
        }

        /// <summary>
        /// Holds eight names in two sets: Application_Id, Release_Number, Build_Number and
        /// Environment_Id, then the same four with a Contingent_ prefix. Each prefixed name is a
        /// distinct string (Contingent_Build_Number is not Build_Number), so the two sets never
        /// collide.
        /// </summary>
        public static class BuildPromotionContingencies
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Contingent_Application_Id = "Contingent_Application_Id";
            public const string Contingent_Release_Number = "Contingent_Release_Number";
            public const string Contingent_Build_Number = "Contingent_Build_Number";
            public const string Contingent_Environment_Id = "Contingent_Environment_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true. BuildPromotionRequirements_Extended keeps all eleven
        /// names in the same order and adds RequirementType_Code as the twelfth.
        /// </summary>
        [Obsolete("BuildPromotionRequirements is obsolete. Use BuildPromotionRequirements_Extended instead.", true)]
        public static class BuildPromotionRequirements
        {
            public const string Requirement_Id = "Requirement_Id";
            public const string Workflow_Id = "Workflow_Id";
            public const string Environment_Id = "Environment_Id";
            public const string Principal_Name = "Principal_Name";
            public const string RequiredInGroup_Count = "RequiredInGroup_Count";
            public const string Requirement_Description = "Requirement_Description";
            public const string Requirement_Configuration = "Requirement_Configuration";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds twelve names. Requirement_Id, Requirement_Configuration and
        /// Requirement_Description match the values in
        /// BuildPromotionRequirements_VerificationRequired. Principal_Name matches the name in
        /// Privileges_Extended and ChangeControls. RequiredInGroup_Count appears elsewhere only in
        /// the obsolete BuildPromotionRequirements.
        /// </summary>
        public static class BuildPromotionRequirements_Extended
        {
            public const string Requirement_Id = "Requirement_Id";
            public const string Workflow_Id = "Workflow_Id";
            public const string Environment_Id = "Environment_Id";
            public const string Principal_Name = "Principal_Name";
            public const string RequiredInGroup_Count = "RequiredInGroup_Count";
            public const string Requirement_Description = "Requirement_Description";
            public const string Requirement_Configuration = "Requirement_Configuration";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string RequirementType_Code = "RequirementType_Code";
        }

        /// <summary>
        /// Holds thirteen names, mixing application, release, build, environment and workflow names
        /// with three Requirement_ names. Workflow_Step_Sequence equals the name in
        /// ApplicationDeploymentPlans. It differs from the Step_Sequence used in
        /// WorkflowSteps_Extended and Builds_RequiredPromotions.
        /// </summary>
        public static class BuildPromotionRequirements_VerificationRequired
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Workflow_Step_Sequence = "Workflow_Step_Sequence";
            public const string Requirement_Id = "Requirement_Id";
            public const string Requirement_Configuration = "Requirement_Configuration";
            public const string Requirement_Description = "Requirement_Description";
        }

        /// <summary>
        /// The Obsolete attribute passes true. BuildPromotions_Extended holds all twelve names,
        /// with Workflow_Id inserted after Build_Number, and adds eleven in all. Each constant here
        /// therefore has a same-valued replacement.
        /// </summary>
        [Obsolete("BuildPromotions is obsolete. Use BuildPromotions_Extended instead.", true)]
        public static class BuildPromotions
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Promoted_Date = "Promoted_Date";
            public const string PromotedBy_Name = "PromotedBy_Name";
            public const string Comments_Text = "Comments_Text";
            public const string PromotionStatus_Name = "PromotionStatus_Name";
            public const string StatusOverriddenBy_User_Name = "StatusOverriddenBy_User_Name";
            public const string StatusOverriddenReason_Text = "StatusOverriddenReason_Text";
            public const string StatusOverridden_Date = "StatusOverridden_Date";
            public const string Forced_Indicator = "Forced_Indicator";
        }

        /// <summary>
        /// Holds five names. Application_Id, Release_Number, Build_Number and Environment_Id are
        /// the four that BuildPromotionContingencies also starts with. PromoteOn_Date is the fifth,
        /// and it differs from BuildPromotions_Extended's Promoted_Date.
        /// </summary>
        public static class BuildPromotionsScheduled
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string PromoteOn_Date = "PromoteOn_Date";
        }

        /// <summary>
        /// Holds twenty-three names. Last_Execution_Id, Last_ExecutionStart_Date and
        /// Last_ExecutionStatus_Name are separate strings from the unprefixed Execution_Id,
        /// ExecutionStart_Date and ExecutionStatus_Name of the execution groups.
        /// Contingent_Indicator is a different string from the Contingent_-prefixed names of
        /// BuildPromotionContingencies.
        /// </summary>
        public static class BuildPromotions_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Workflow_Id = "Workflow_Id";
            public const string Environment_Id = "Environment_Id";
            public const string Promoted_Date = "Promoted_Date";
            public const string PromotedBy_Name = "PromotedBy_Name";
            public const string Comments_Text = "Comments_Text";
            public const string PromotionStatus_Name = "PromotionStatus_Name";
            public const string StatusOverriddenBy_User_Name = "StatusOverriddenBy_User_Name";
            public const string StatusOverriddenReason_Text = "StatusOverriddenReason_Text";
            public const string StatusOverridden_Date = "StatusOverridden_Date";
            public const string Forced_Indicator = "Forced_Indicator";
            public const string Application_Name = "Application_Name";
            public const string Step_Sequence = "Step_Sequence";
            public const string BuildStatus_Name = "BuildStatus_Name";
            public const string Workflow_Name = "Workflow_Name";
            public const string Environment_Name = "Environment_Name";
            public const string Last_Execution_Id = "Last_Execution_Id";
            public const string Last_ExecutionStart_Date = "Last_ExecutionStart_Date";
            public const string Last_ExecutionStatus_Name = "Last_ExecutionStatus_Name";
            public const string Release_Name = "Release_Name";
            public const string Contingent_Indicator = "Contingent_Indicator";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All three of its names appear in
        /// BuildScheduleVariableDefinitions_Extended, which adds six more.
        /// </summary>
        [Obsolete("BuildScheduleVariableDefinitions is obsolete. Use BuildScheduleVariableDefinitions_Extended instead.", true)]
        public static class BuildScheduleVariableDefinitions
        {
            public const string Schedule_Id = "Schedule_Id";
            public const string VariableDeclaration_Id = "VariableDeclaration_Id";
            public const string Value_Text = "Value_Text";
        }

        /// <summary>
        /// Holds nine names. VariableDeclaration_Id, Variable_Name, Scope_Code, Required_Indicator,
        /// DefaultValue_Text and Variable_Configuration carry the same values as in
        /// VariableDeclarations, so each matches its counterpart there. Value_Text and
        /// DefaultValue_Text are distinct strings and are never interchangeable.
        /// </summary>
        public static class BuildScheduleVariableDefinitions_Extended
        {
            public const string Schedule_Id = "Schedule_Id";
            public const string VariableDeclaration_Id = "VariableDeclaration_Id";
            public const string Variable_Name = "Variable_Name";
            public const string Scope_Code = "Scope_Code";
            public const string Required_Indicator = "Required_Indicator";
            public const string DefaultValue_Text = "DefaultValue_Text";
            public const string Variable_Configuration = "Variable_Configuration";
            public const string Value_Text = "Value_Text";
            public const string Application_Id = "Application_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All thirty names reappear in BuildSchedules_Extended
        /// in the same relative order. That group inserts Application_Name after Application_Id and
        /// SourceControl_Provider_Name after SourceControl_Provider_Id.
        /// </summary>
        [Obsolete("BuildSchedules is obsolete. Use BuildSchedules_Extended instead.", true)]
        public static class BuildSchedules
        {
            public const string Schedule_Id = "Schedule_Id";
            public const string Schedule_Name = "Schedule_Name";
            public const string Application_Id = "Application_Id";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Schedule_Type = "Schedule_Type";
            public const string StartTime_Minutes = "StartTime_Minutes";
            public const string EndTime_Minutes = "EndTime_Minutes";
            public const string DailyInterval_Minutes = "DailyInterval_Minutes";
            public const string Recurrence_Type = "Recurrence_Type";
            public const string RecurrenceFrequency_Value = "RecurrenceFrequency_Value";
            public const string RecurrenceWeeklyDay_Mask = "RecurrenceWeeklyDay_Mask";
            public const string RecurrenceMonthlyDay_Value = "RecurrenceMonthlyDay_Value";
            public const string RecurrenceMonthlyRelativity_Type = "RecurrenceMonthlyRelativity_Type";
            public const string RecurrenceMonthlyRelativityDay_Type = "RecurrenceMonthlyRelativityDay_Type";
            public const string RecurrenceMonthlyRelativityWeek_Type = "RecurrenceMonthlyRelativityWeek_Type";
            public const string RecurrenceMonthlyRelativityWeekDay_Value = "RecurrenceMonthlyRelativityWeekDay_Value";
            public const string Url_AllowedIP_CSV = "Url_AllowedIP_CSV";
            public const string Url_Username_Text = "Url_Username_Text";
            public const string Url_Password_Text = "Url_Password_Text";
            public const string SourceControl_Path_Name = "SourceControl_Path_Name";
            public const string SourceControl_Provider_Id = "SourceControl_Provider_Id";
            public const string SourceControl_QuietPeriod_Minutes = "SourceControl_QuietPeriod_Minutes";
            public const string ReleaseFilter_ReleaseType_Code = "ReleaseFilter_ReleaseType_Code";
            public const string Releasefilter_Workflow_Id = "Releasefilter_Workflow_Id";
            public const string BuildImporter_Configuration = "BuildImporter_Configuration";
            public const string LastExecution_Date = "LastExecution_Date";
        }

        /// <summary>
        /// Holds thirty-two names. BuildImporter_Configuration has the same value as in
        /// Builds_Extended and BuildExecutions_Extended. Releases_Extended and Workflows_Extended
        /// use the different string BuildImporterTemplate_Configuration. The three Url_ names
        /// appear only here and in the obsolete BuildSchedules.
        /// </summary>
        public static class BuildSchedules_Extended
        {
            public const string Schedule_Id = "Schedule_Id";
            public const string Schedule_Name = "Schedule_Name";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Schedule_Type = "Schedule_Type";
            public const string StartTime_Minutes = "StartTime_Minutes";
            public const string EndTime_Minutes = "EndTime_Minutes";
            public const string DailyInterval_Minutes = "DailyInterval_Minutes";
            public const string Recurrence_Type = "Recurrence_Type";
            public const string RecurrenceFrequency_Value = "RecurrenceFrequency_Value";
            public const string RecurrenceWeeklyDay_Mask = "RecurrenceWeeklyDay_Mask";
            public const string RecurrenceMonthlyDay_Value = "RecurrenceMonthlyDay_Value";
            public const string RecurrenceMonthlyRelativity_Type = "RecurrenceMonthlyRelativity_Type";
            public const string RecurrenceMonthlyRelativityDay_Type = "RecurrenceMonthlyRelativityDay_Type";
            public const string RecurrenceMonthlyRelativityWeek_Type = "RecurrenceMonthlyRelativityWeek_Type";
            public const string RecurrenceMonthlyRelativityWeekDay_Value = "RecurrenceMonthlyRelativityWeekDay_Value";
            public const string Url_AllowedIP_CSV = "Url_AllowedIP_CSV";
            public const string Url_Username_Text = "Url_Username_Text";
            public const string Url_Password_Text = "Url_Password_Text";
            public const string SourceControl_Path_Name = "SourceControl_Path_Name";
            public const string SourceControl_Provider_Id = "SourceControl_Provider_Id";
            public const string SourceControl_Provider_Name = "SourceControl_Provider_Name";
            public const string SourceControl_QuietPeriod_Minutes = "SourceControl_QuietPeriod_Minutes";
            public const string ReleaseFilter_ReleaseType_Code = "ReleaseFilter_ReleaseType_Code";
            /// <summary>
            /// The value keeps the lowercase f of Releasefilter exactly as the identifier does,
            /// while ReleaseFilter_ReleaseType_Code above uses a capital F. A case-sensitive
            /// comparison must use each string as declared.
            /// </summary>
            public const string Releasefilter_Workflow_Id = "Releasefilter_Workflow_Id";
            public const string BuildImporter_Configuration = "BuildImporter_Configuration";
            public const string LastExecution_Date = "LastExecution_Date";
        }

        /// <summary>
        /// The Obsolete attribute passes true. BuildTestResults_Extended keeps all eight names, in
        /// a different order. It adds TestPassed_Indicator and the Application_ and Release_
        /// Id/Name pairs.
        /// </summary>
        [Obsolete("BuildTestResults is obsolete. Use BuildTestResults_Extended instead.", true)]
        public static class BuildTestResults
        {
            public const string Execution_Id = "Execution_Id";
            public const string Group_Name = "Group_Name";
            public const string Test_Sequence = "Test_Sequence";
            public const string Test_Name = "Test_Name";
            public const string TestResult_Text = "TestResult_Text";
            public const string TestStarted_Date = "TestStarted_Date";
            public const string TestEnded_Date = "TestEnded_Date";
            public const string TestStatus_Code = "TestStatus_Code";
        }

        /// <summary>
        /// Holds two names. Group_Name is the same string used by BuildTestResults_Extended,
        /// ChangeControls, Groups and UserGroups, so a constant from any of them gives the same
        /// key. Group_Count appears only here.
        /// </summary>
        public static class BuildTestResults_AllGroups
        {
            public const string Group_Name = "Group_Name";
            public const string Group_Count = "Group_Count";
        }

        /// <summary>
        /// Holds thirteen names, and unlike BuildTestResults_TestGroupResults it has no
        /// Build_Number. Code that needs that name next to a test result must take it from another
        /// group; the value is the same string wherever it is declared.
        /// </summary>
        public static class BuildTestResults_Extended
        {
            public const string Execution_Id = "Execution_Id";
            public const string Group_Name = "Group_Name";
            public const string Test_Sequence = "Test_Sequence";
            public const string Test_Name = "Test_Name";
            public const string TestStatus_Code = "TestStatus_Code";
            public const string TestPassed_Indicator = "TestPassed_Indicator";
            public const string TestResult_Text = "TestResult_Text";
            public const string TestStarted_Date = "TestStarted_Date";
            public const string TestEnded_Date = "TestEnded_Date";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
        }

        /// <summary>
        /// Holds nine names. Total_Tests, Passed_Tests, Failed_Tests and Inconclusive_Tests use a
        /// _Tests suffix instead of the _Count suffix found elsewhere, so none of the four matches
        /// another group's name.
        /// </summary>
        public static class BuildTestResults_TestGroupResults
        {
            public const string Execution_Id = "Execution_Id";
            public const string Group_Name = "Group_Name";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Total_Tests = "Total_Tests";
            public const string Passed_Tests = "Passed_Tests";
            public const string Failed_Tests = "Failed_Tests";
            public const string Inconclusive_Tests = "Inconclusive_Tests";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Builds_Extended holds all thirteen of its names and
        /// adds thirty-six more, so every reference here has an equal-valued constant there.
        /// </summary>
        [Obsolete("Builds is obsolete. Use Builds_Extended instead.", true)]
        public static class Builds
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string BuildStatus_Name = "BuildStatus_Name";
            public const string Rejection_Notes = "Rejection_Notes";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string RejectedBy_User_Name = "RejectedBy_User_Name";
            public const string Rejected_Date = "Rejected_Date";
            public const string BuildImporter_Configuration = "BuildImporter_Configuration";
            public const string Build_Sequence = "Build_Sequence";
        }

        /// <summary>
        /// Holds forty-nine names, twenty-two of which start with First_, Current_, Next_ or
        /// Final_. Each prefix yields a separate string: First_Environment_Id,
        /// Current_Environment_Id, Next_Environment_Id, Final_Environment_Id and
        /// Current_Execution_Environment_Id are five different keys. Sortable_Build_Number and
        /// Numeric_Release_Number are distinct from Build_Number and Release_Number.
        /// </summary>
        public static class Builds_Extended
        {
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string BuildStatus_Name = "BuildStatus_Name";
            public const string Release_Name = "Release_Name";
            public const string Target_Date = "Target_Date";
            public const string Sortable_Build_Number = "Sortable_Build_Number";
            public const string Build_Sequence = "Build_Sequence";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Numeric_Release_Number = "Numeric_Release_Number";
            public const string Release_Notes_Text = "Release_Notes_Text";
            public const string Rejection_Notes = "Rejection_Notes";
            public const string RejectedBy_User_Name = "RejectedBy_User_Name";
            public const string Rejected_Date = "Rejected_Date";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string BuildImporter_Configuration = "BuildImporter_Configuration";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string AutoDeployRelease_Indicator = "AutoDeployRelease_Indicator";
            public const string AllowOutOfSequencePromotions_Indicator = "AllowOutOfSequencePromotions_Indicator";
            public const string AutoCancelReleases_Indicator = "AutoCancelReleases_Indicator";
            public const string First_Step_Sequence = "First_Step_Sequence";
            public const string First_Environment_Id = "First_Environment_Id";
            public const string First_Environment_Name = "First_Environment_Name";
            public const string Current_Step_Sequence = "Current_Step_Sequence";
            public const string Current_Environment_Id = "Current_Environment_Id";
            public const string Current_Environment_Name = "Current_Environment_Name";
            public const string Current_PromotedBy_Name = "Current_PromotedBy_Name";
            public const string Current_Promoted_Date = "Current_Promoted_Date";
            public const string Current_PromotionStatus_Name = "Current_PromotionStatus_Name";
            public const string Current_Promotion_Environment_Id = "Current_Promotion_Environment_Id";
            public const string Current_Promotion_Comments_Text = "Current_Promotion_Comments_Text";
            public const string TotalExecutions_Count = "TotalExecutions_Count";
            public const string Current_Execution_Id = "Current_Execution_Id";
            public const string Current_Execution_Environment_Id = "Current_Execution_Environment_Id";
            public const string Current_Execution_Environment_Name = "Current_Execution_Environment_Name";
            public const string Current_ExecutionStart_Date = "Current_ExecutionStart_Date";
            public const string Current_ExecutionStatus_Name = "Current_ExecutionStatus_Name";
            public const string Next_Step_Sequence = "Next_Step_Sequence";
            public const string Next_Environment_Id = "Next_Environment_Id";
            public const string Next_Environment_Name = "Next_Environment_Name";
            public const string Final_Step_Sequence = "Final_Step_Sequence";
            public const string Final_Environment_Id = "Final_Environment_Id";
            public const string Final_Environment_Name = "Final_Environment_Name";
            public const string CurrentExecution_WarningLogEntry_Indicator = "CurrentExecution_WarningLogEntry_Indicator";
        }

        /// <summary>
        /// Holds sixteen names. Its Step_Sequence matches WorkflowSteps_Extended and
        /// BuildPromotions_Extended rather than the Workflow_Step_Sequence of
        /// ApplicationDeploymentPlans. The three StatusOverridden names carry the same values as in
        /// BuildPromotions_Extended.
        /// </summary>
        public static class Builds_RequiredPromotions
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string BuildStatus_Name = "BuildStatus_Name";
            public const string Workflow_Id = "Workflow_Id";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Step_Sequence = "Step_Sequence";
            public const string Environment_Name = "Environment_Name";
            public const string Promoted_Date = "Promoted_Date";
            public const string PromotedBy_Name = "PromotedBy_Name";
            public const string Comments_Text = "Comments_Text";
            public const string PromotionStatus_Name = "PromotionStatus_Name";
            public const string StatusOverriddenBy_User_Name = "StatusOverriddenBy_User_Name";
            public const string StatusOverriddenReason_Text = "StatusOverriddenReason_Text";
            public const string StatusOverridden_Date = "StatusOverridden_Date";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ChangeControlEnvironments_Extended repeats both
        /// names first and adds ChangeControl_Name and Environment_Name.
        /// </summary>
        [Obsolete("ChangeControlEnvironments is obsolete. Use ChangeControlEnvironments_Extended instead.", true)]
        public static class ChangeControlEnvironments
        {
            public const string ChangeControl_Id = "ChangeControl_Id";
            public const string Environment_Id = "Environment_Id";
        }

        /// <summary>
        /// Holds four names. Its Id values match ChangeControls.ChangeControl_Id and
        /// Environments.Environment_Id. Its Name values match ChangeControls.ChangeControl_Name and
        /// Environments.Environment_Name.
        /// </summary>
        public static class ChangeControlEnvironments_Extended
        {
            public const string ChangeControl_Id = "ChangeControl_Id";
            public const string Environment_Id = "Environment_Id";
            public const string ChangeControl_Name = "ChangeControl_Name";
            public const string Environment_Name = "Environment_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Its replacement ChangeControlPerformances_Extended
        /// does not declare ChangeControlPerformance_Id; among non-obsolete groups, that name
        /// remains available only through ChangeControlPerformances_ReleaseSummary.
        /// </summary>
        [Obsolete("ChangeControlPerformances is obsolete. Use ChangeControlPerformances_Extended instead.", true)]
        public static class ChangeControlPerformances
        {
            public const string ChangeControlPerformance_Id = "ChangeControlPerformance_Id";
            public const string ChangeControl_Id = "ChangeControl_Id";
            public const string Environment_Id = "Environment_Id";
            public const string PerformedBy_User_Name = "PerformedBy_User_Name";
            public const string Performed_Date = "Performed_Date";
            public const string Notes_Text = "Notes_Text";
            public const string Execution_Id = "Execution_Id";
        }

        /// <summary>
        /// Holds twenty-one names. Every name of ChangeControls appears here with the same value,
        /// along with six of the obsolete ChangeControlPerformances' seven names, Environment_Name
        /// and Release_Name. The constants cover both groups except ChangeControlPerformance_Id.
        /// </summary>
        public static class ChangeControlPerformances_Extended
        {
            public const string ChangeControl_Id = "ChangeControl_Id";
            public const string Environment_Id = "Environment_Id";
            public const string PerformedBy_User_Name = "PerformedBy_User_Name";
            public const string Performed_Date = "Performed_Date";
            public const string Notes_Text = "Notes_Text";
            public const string Execution_Id = "Execution_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Group_Name = "Group_Name";
            public const string Description_Text = "Description_Text";
            public const string ChangeControl_Name = "ChangeControl_Name";
            public const string Principal_Name = "Principal_Name";
            public const string PrincipalType_Code = "PrincipalType_Code";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string PerformanceType_Code = "PerformanceType_Code";
            public const string Active_Indicator = "Active_Indicator";
            public const string Release_Name = "Release_Name";
        }

        /// <summary>
        /// Holds eight names, and is the only non-obsolete group that declares
        /// ChangeControlPerformance_Id. ChangeControlPerformed_Indicator appears in no other group.
        /// </summary>
        public static class ChangeControlPerformances_ReleaseSummary
        {
            public const string ChangeControl_Id = "ChangeControl_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Environment_Id = "Environment_Id";
            public const string ChangeControlPerformance_Id = "ChangeControlPerformance_Id";
            public const string Notes_Text = "Notes_Text";
            public const string PerformedBy_User_Name = "PerformedBy_User_Name";
            public const string Performed_Date = "Performed_Date";
            public const string ChangeControlPerformed_Indicator = "ChangeControlPerformed_Indicator";
        }

        /// <summary>
        /// Holds fourteen names, and every one also occurs with the same value in
        /// ChangeControlPerformances_Extended. Principal_Name and PrincipalType_Code match the
        /// values in Privileges_Extended.
        /// </summary>
        public static class ChangeControls
        {
            public const string ChangeControl_Id = "ChangeControl_Id";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Group_Name = "Group_Name";
            public const string Description_Text = "Description_Text";
            public const string Principal_Name = "Principal_Name";
            public const string PrincipalType_Code = "PrincipalType_Code";
            public const string PerformanceType_Code = "PerformanceType_Code";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Active_Indicator = "Active_Indicator";
            public const string ChangeControl_Name = "ChangeControl_Name";
        }

        /// <summary>
        /// Holds four names: Scope_Name, Key_Name, Value_Text and Description_Text. Key_Name and
        /// Value_Text match UserConfiguration, which has User_Name where this group has Scope_Name.
        /// Scope_Name is a different string from the Scope_Code used by the variable groups.
        /// </summary>
        public static class Configuration
        {
            public const string Scope_Name = "Scope_Name";
            public const string Key_Name = "Key_Name";
            public const string Value_Text = "Value_Text";
            public const string Description_Text = "Description_Text";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ConfigurationFileDeployments_Extended keeps all nine
        /// names in the same relative order and adds fourteen.
        /// </summary>
        [Obsolete("ConfigurationFileDeployments is obsolete. Use ConfigurationFileDeployments_Extended instead.", true)]
        public static class ConfigurationFileDeployments
        {
            public const string ConfigurationFileDeployment_Id = "ConfigurationFileDeployment_Id";
            public const string Execution_Id = "Execution_Id";
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Instance_Name = "Instance_Name";
            public const string Version_Number = "Version_Number";
            public const string Server_Id = "Server_Id";
            public const string DeployedTo_Path = "DeployedTo_Path";
            public const string DeployedBy_User_Name = "DeployedBy_User_Name";
            public const string DeployedOn_Date = "DeployedOn_Date";
        }

        /// <summary>
        /// Holds twenty-three names. Environment_Id and Execution_Environment_Id are separate
        /// strings, as are Environment_Name and Execution_Environment_Name, so two environment
        /// values can sit under different keys. ConfigurationFile_Active_Indicator likewise differs
        /// from a plain Active_Indicator.
        /// </summary>
        public static class ConfigurationFileDeployments_Extended
        {
            public const string ConfigurationFileDeployment_Id = "ConfigurationFileDeployment_Id";
            public const string Execution_Id = "Execution_Id";
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string ConfigurationFile_Name = "ConfigurationFile_Name";
            public const string FilePath_Text = "FilePath_Text";
            public const string Instance_Name = "Instance_Name";
            public const string Version_Number = "Version_Number";
            public const string Server_Id = "Server_Id";
            public const string DeployedTo_Path = "DeployedTo_Path";
            public const string DeployedBy_User_Name = "DeployedBy_User_Name";
            public const string DeployedOn_Date = "DeployedOn_Date";
            public const string Environment_Id = "Environment_Id";
            public const string Deployable_Id = "Deployable_Id";
            public const string ConfigurationFile_Active_Indicator = "ConfigurationFile_Active_Indicator";
            public const string Deployable_Name = "Deployable_Name";
            public const string Application_Id = "Application_Id";
            public const string Server_Name = "Server_Name";
            public const string Environment_Name = "Environment_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string Build_Number = "Build_Number";
            public const string Execution_Environment_Id = "Execution_Environment_Id";
            public const string Execution_Environment_Name = "Execution_Environment_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ConfigurationFileInstances_Extended keeps all seven
        /// names and adds thirteen, including the LatestVersion_-prefixed names.
        /// </summary>
        [Obsolete("ConfigurationFileInstances is obsolete. Use ConfigurationFileInstances_Extended instead.", true)]
        public static class ConfigurationFileInstances
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Instance_Name = "Instance_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string Environment_Id = "Environment_Id";
            public const string Template_Indicator = "Template_Indicator";
            public const string Template_Instance_Name = "Template_Instance_Name";
            public const string TransformType_Code = "TransformType_Code";
        }

        /// <summary>
        /// Holds twenty names. LatestVersion_CreatedByUser_Name and LatestVersion_CreatedOn_Date
        /// are spelled differently from ConfigurationFiles_Extended's
        /// LatestVersionCreatedBy_User_Name and LatestVersionCreatedOn_Date, so a constant from one
        /// group does not match the other's key. Template_Instance_Count appears only here.
        /// </summary>
        public static class ConfigurationFileInstances_Extended
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Instance_Name = "Instance_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Display_Sequence = "Display_Sequence";
            public const string Deployable_Id = "Deployable_Id";
            public const string FilePath_Text = "FilePath_Text";
            public const string ConfigurationFile_Active_Indicator = "ConfigurationFile_Active_Indicator";
            public const string Application_Id = "Application_Id";
            public const string LatestVersion_Version_Number = "LatestVersion_Version_Number";
            public const string LatestVersion_VersionNotes_Text = "LatestVersion_VersionNotes_Text";
            public const string LatestVersion_File_Date = "LatestVersion_File_Date";
            public const string LatestVersion_File_Bytes = "LatestVersion_File_Bytes";
            public const string LatestVersion_CreatedOn_Date = "LatestVersion_CreatedOn_Date";
            public const string LatestVersion_CreatedByUser_Name = "LatestVersion_CreatedByUser_Name";
            public const string Template_Indicator = "Template_Indicator";
            public const string Template_Instance_Name = "Template_Instance_Name";
            public const string Template_Instance_Count = "Template_Instance_Count";
            public const string TransformType_Code = "TransformType_Code";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ConfigurationFileVersions_Extended holds all nine
        /// names, Null_Indicator included, and adds thirteen more.
        /// </summary>
        [Obsolete("ConfigurationFileVersions is obsolete. Use ConfigurationFileVersions_Extended instead.", true)]
        public static class ConfigurationFileVersions
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Instance_Name = "Instance_Name";
            public const string Version_Number = "Version_Number";
            public const string VersionNotes_Text = "VersionNotes_Text";
            public const string File_Date = "File_Date";
            public const string File_Bytes = "File_Bytes";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string Null_Indicator = "Null_Indicator";
        }

        /// <summary>
        /// Holds six names. Version_CreatedOn_Date and Version_CreatedBy_User_Name carry a Version_
        /// prefix, so they differ from the plain CreatedOn_Date and CreatedBy_User_Name of
        /// ConfigurationFileVersions_Extended.
        /// </summary>
        public static class ConfigurationFileVersions_Combined
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Version_Number = "Version_Number";
            public const string ConfigurationFile_Name = "ConfigurationFile_Name";
            public const string FilePath_Text = "FilePath_Text";
            public const string Version_CreatedOn_Date = "Version_CreatedOn_Date";
            public const string Version_CreatedBy_User_Name = "Version_CreatedBy_User_Name";
        }

        /// <summary>
        /// Holds twenty-two names. Environment_Id, Template_Indicator, Template_Instance_Name and
        /// TransformType_Code have the same values as in ConfigurationFileInstances_Extended.
        /// ApplicationGroup_Id and ApplicationGroup_Name match Applications_Extended.
        /// </summary>
        public static class ConfigurationFileVersions_Extended
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Instance_Name = "Instance_Name";
            public const string Version_Number = "Version_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string Deployable_Id = "Deployable_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string Template_Indicator = "Template_Indicator";
            public const string Template_Instance_Name = "Template_Instance_Name";
            public const string TransformType_Code = "TransformType_Code";
            public const string FilePath_Text = "FilePath_Text";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string VersionNotes_Text = "VersionNotes_Text";
            public const string File_Date = "File_Date";
            public const string File_Bytes = "File_Bytes";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string Null_Indicator = "Null_Indicator";
        }

        /// <summary>
        /// Holds three names, all of which also appear with the same values in
        /// ConfigurationFileVersions_Extended.
        /// </summary>
        public static class ConfigurationFileVersions_ModifiedInstances
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Version_Number = "Version_Number";
            public const string Instance_Name = "Instance_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All ten names reappear in
        /// ConfigurationFiles_Extended, which adds seventeen. Fifteen of those seventeen start with
        /// LatestDeployment_ or LatestVersion.
        /// </summary>
        [Obsolete("ConfigurationFiles is obsolete. Use ConfigurationFiles_Extended instead.", true)]
        public static class ConfigurationFiles
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Deployable_Id = "Deployable_Id";
            public const string FilePath_Text = "FilePath_Text";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string ConfigurationFile_Name = "ConfigurationFile_Name";
            public const string Description_Text = "Description_Text";
        }

        /// <summary>
        /// Holds twenty-seven names. The nine LatestDeployment_ names repeat names of
        /// ConfigurationFileDeployments_Extended with a prefix added, so each is a different string
        /// from its unprefixed form; LatestDeployment_Server_Name is not Server_Name.
        /// </summary>
        public static class ConfigurationFiles_Extended
        {
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Deployable_Id = "Deployable_Id";
            public const string FilePath_Text = "FilePath_Text";
            public const string ConfigurationFile_Name = "ConfigurationFile_Name";
            public const string Description_Text = "Description_Text";
            public const string Application_Id = "Application_Id";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Deployable_Name = "Deployable_Name";
            public const string LatestDeployment_ConfigurationFileDeployment_Id = "LatestDeployment_ConfigurationFileDeployment_Id";
            public const string LatestDeployment_Execution_Id = "LatestDeployment_Execution_Id";
            public const string LatestDeployment_Instance_Name = "LatestDeployment_Instance_Name";
            public const string LatestDeployment_Version_Number = "LatestDeployment_Version_Number";
            public const string LatestDeployment_Server_Id = "LatestDeployment_Server_Id";
            public const string LatestDeployment_DeployedTo_Path = "LatestDeployment_DeployedTo_Path";
            public const string LatestDeployment_DeployedBy_User_Name = "LatestDeployment_DeployedBy_User_Name";
            public const string LatestDeployment_DeployedOn_Date = "LatestDeployment_DeployedOn_Date";
            public const string LatestDeployment_Server_Name = "LatestDeployment_Server_Name";
            public const string LatestVersion_Instance_Name = "LatestVersion_Instance_Name";
            public const string LatestVersion_Version_Number = "LatestVersion_Version_Number";
            public const string LatestVersion_VersionNotes_Text = "LatestVersion_VersionNotes_Text";
            public const string LatestVersion_File_Date = "LatestVersion_File_Date";
            /// <summary>
            /// No underscore separates LatestVersion from CreatedBy here, unlike
            /// LatestVersion_File_Date, so this string must be used exactly as declared.
            /// </summary>
            public const string LatestVersionCreatedBy_User_Name = "LatestVersionCreatedBy_User_Name";
            public const string LatestVersionCreatedOn_Date = "LatestVersionCreatedOn_Date";
        }

        /// <summary>
        /// The Obsolete attribute passes true. DashboardGadgets_Extended keeps all eleven names and
        /// adds Application_Id, Application_Name, User_Name and DashboardScope_Code.
        /// </summary>
        [Obsolete("DashboardGadgets is obsolete. Use DashboardGadgets_Extended instead.", true)]
        public static class DashboardGadgets
        {
            public const string Gadget_Id = "Gadget_Id";
            public const string Dashboard_Id = "Dashboard_Id";
            public const string Dashboard_Zone = "Dashboard_Zone";
            public const string Display_Sequence = "Display_Sequence";
            public const string DashboardGadget_Name = "DashboardGadget_Name";
            public const string DashboardGadget_Description = "DashboardGadget_Description";
            public const string DashboardGadget_Configuration = "DashboardGadget_Configuration";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds fifteen names. All four names of Dashboards appear here with the same values, so
        /// each Dashboards constant has an equal counterpart alongside the gadget names.
        /// </summary>
        public static class DashboardGadgets_Extended
        {
            public const string Gadget_Id = "Gadget_Id";
            public const string Dashboard_Id = "Dashboard_Id";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string User_Name = "User_Name";
            public const string DashboardScope_Code = "DashboardScope_Code";
            public const string Dashboard_Zone = "Dashboard_Zone";
            public const string Display_Sequence = "Display_Sequence";
            public const string DashboardGadget_Name = "DashboardGadget_Name";
            public const string DashboardGadget_Description = "DashboardGadget_Description";
            public const string DashboardGadget_Configuration = "DashboardGadget_Configuration";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds four names, each also present with the same value in DashboardGadgets_Extended.
        /// Application_Id and User_Name are the same strings used throughout the other groups.
        /// </summary>
        public static class Dashboards
        {
            public const string Dashboard_Id = "Dashboard_Id";
            public const string Application_Id = "Application_Id";
            public const string User_Name = "User_Name";
            public const string DashboardScope_Code = "DashboardScope_Code";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All eight names reappear first and in order in
        /// DatabaseChangeScriptExecutions_Extended, which adds eleven.
        /// </summary>
        [Obsolete("DatabaseChangeScriptExecutions is obsolete. Use DatabaseChangeScriptExecutions_Extended instead.", true)]
        public static class DatabaseChangeScriptExecutions
        {
            public const string ScriptExecution_Id = "ScriptExecution_Id";
            public const string Script_Id = "Script_Id";
            public const string ExecutedOn_Date = "ExecutedOn_Date";
            public const string ExecutedBy_User_Name = "ExecutedBy_User_Name";
            public const string Success_Indicator = "Success_Indicator";
            public const string Log_Text = "Log_Text";
            public const string Execution_Id = "Execution_Id";
            public const string Provider_Id = "Provider_Id";
        }

        /// <summary>
        /// Holds nineteen names. ScriptExecution_Id and Execution_Id are distinct strings, as are
        /// Script_Active_Indicator and Active_Indicator, so each pair names two separate keys.
        /// Provider_Id and Provider_Name match Providers.
        /// </summary>
        public static class DatabaseChangeScriptExecutions_Extended
        {
            public const string ScriptExecution_Id = "ScriptExecution_Id";
            public const string Script_Id = "Script_Id";
            public const string ExecutedOn_Date = "ExecutedOn_Date";
            public const string ExecutedBy_User_Name = "ExecutedBy_User_Name";
            public const string Success_Indicator = "Success_Indicator";
            public const string Log_Text = "Log_Text";
            public const string Execution_Id = "Execution_Id";
            public const string Provider_Id = "Provider_Id";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string Script_Name = "Script_Name";
            public const string Script_Active_Indicator = "Script_Active_Indicator";
            public const string Deployable_Name = "Deployable_Name";
            public const string Provider_Name = "Provider_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Release_Name = "Release_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All three names are in
        /// DatabaseChangeScriptProviders_Extended, which adds ten.
        /// </summary>
        [Obsolete("DatabaseChangeScriptProviders is obsolete. Use DatabaseChangeScriptProviders_Extended instead.", true)]
        public static class DatabaseChangeScriptProviders
        {
            public const string Provider_Id = "Provider_Id";
            public const string Application_Id = "Application_Id";
            public const string Environment_Id = "Environment_Id";
        }

        /// <summary>
        /// Holds thirteen names. Nine of the eleven Providers names appear here with the same
        /// values. ProviderType_Code and Internal_Indicator are left out, and the Application_ and
        /// Environment_ Id/Name pairs are added.
        /// </summary>
        public static class DatabaseChangeScriptProviders_Extended
        {
            public const string Provider_Id = "Provider_Id";
            public const string Provider_Name = "Provider_Name";
            public const string Provider_Description = "Provider_Description";
            public const string Provider_Configuration = "Provider_Configuration";
            public const string ExecuteOn_Server_Id = "ExecuteOn_Server_Id";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. DatabaseChangeScripts_Extended lists all eleven
        /// names first in the same order and adds twelve.
        /// </summary>
        [Obsolete("DatabaseChangeScripts is obsolete. Use DatabaseChangeScripts_Extended instead.", true)]
        public static class DatabaseChangeScripts
        {
            public const string Script_Id = "Script_Id";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string Script_Name = "Script_Name";
            public const string Script_Text = "Script_Text";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds twenty-three names. The eight LastExecuted names correspond to names of
        /// DatabaseChangeScriptExecutions_Extended, with the prefix attached either as
        /// LastExecuted_ or fused as LastExecutedOn_ and LastExecutedBy_. Each must be used exactly
        /// as declared, and none equals an unprefixed name. Numeric_Release_Number also appears in
        /// Builds_Extended.
        /// </summary>
        public static class DatabaseChangeScripts_Extended
        {
            public const string Script_Id = "Script_Id";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string Script_Name = "Script_Name";
            public const string Script_Text = "Script_Text";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Application_Name = "Application_Name";
            public const string Numeric_Release_Number = "Numeric_Release_Number";
            public const string LastExecuted_ScriptExecution_Id = "LastExecuted_ScriptExecution_Id";
            public const string LastExecutedOn_Date = "LastExecutedOn_Date";
            public const string LastExecutedBy_User_Name = "LastExecutedBy_User_Name";
            public const string LastExecuted_Success_Indicator = "LastExecuted_Success_Indicator";
            public const string LastExecuted_Log_Text = "LastExecuted_Log_Text";
            public const string LastExecuted_Execution_Id = "LastExecuted_Execution_Id";
            public const string LastExecuted_Provider_Id = "LastExecuted_Provider_Id";
            public const string LastExecuted_Provider_Name = "LastExecuted_Provider_Name";
            public const string Deployable_Name = "Deployable_Name";
            public const string Release_Name = "Release_Name";
        }

        /// <summary>
        /// Holds two names, Deployable_Id and DependsOn_Deployable_Id. They are distinct strings,
        /// so neither can stand in for the other, and only Deployable_Id appears in other groups.
        /// </summary>
        public static class DeployableDependencies
        {
            public const string Deployable_Id = "Deployable_Id";
            public const string DependsOn_Deployable_Id = "DependsOn_Deployable_Id";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Deployables_Extended keeps all eight names and adds
        /// Application_Name, Dependencies_Count and Dependants_Count.
        /// </summary>
        [Obsolete("Deployables is obsolete. Use Deployables_Extended instead.", true)]
        public static class Deployables
        {
            public const string Deployable_Id = "Deployable_Id";
            public const string Application_Id = "Application_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string DeployableType_Code = "DeployableType_Code";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Both names reappear in DeployablesImported_Extended,
        /// which adds eight, including the ImportedFrom_ pair.
        /// </summary>
        [Obsolete("DeployablesImported is obsolete. Use DeployablesImported_Extended instead.", true)]
        public static class DeployablesImported
        {
            public const string Deployable_Id = "Deployable_Id";
            public const string Application_Id = "Application_Id";
        }

        /// <summary>
        /// Holds ten names. ImportedFrom_Application_Id and ImportedFrom_Application_Name are
        /// different strings from Application_Id and Application_Name, so two applications can sit
        /// under separate keys. Unlike Deployables_Extended, it has no DeployableType_Code.
        /// </summary>
        public static class DeployablesImported_Extended
        {
            public const string Deployable_Id = "Deployable_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ImportedFrom_Application_Id = "ImportedFrom_Application_Id";
            public const string ImportedFrom_Application_Name = "ImportedFrom_Application_Name";
        }

        /// <summary>
        /// Holds eleven names. Dependencies_Count and Dependants_Count differ by only a few
        /// letters, so reading them through the constants rather than as literals keeps them from
        /// being mixed up. ReleaseDeployables_Extended carries both with the same values.
        /// </summary>
        public static class Deployables_Extended
        {
            public const string Deployable_Id = "Deployable_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string DeployableType_Code = "DeployableType_Code";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Dependencies_Count = "Dependencies_Count";
            public const string Dependants_Count = "Dependants_Count";
        }

        /// <summary>
        /// The Obsolete attribute passes true, and its replacement is not a superset.
        /// Deployable_Application_Id, ModifiedBy_User_Name and ModifiedOn_Date do not appear in
        /// DeploymentPlanActionGroups_Extended. That group's modification names carry
        /// DeploymentPlanActionGroup_ or ActionGroup_ prefixes and are different strings.
        /// </summary>
        [Obsolete("DeploymentPlanActionGroups is obsolete. Use DeploymentPlanActionGroups_Extended instead.", true)]
        public static class DeploymentPlanActionGroups
        {
            public const string DeploymentPlanActionGroup_Id = "DeploymentPlanActionGroup_Id";
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string DeploymentPlanActionGroup_Sequence = "DeploymentPlanActionGroup_Sequence";
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string Deployable_Application_Id = "Deployable_Application_Id";
            public const string Active_Indicator = "Active_Indicator";
            public const string ActionGroup_Name = "ActionGroup_Name";
            public const string ActionGroup_Description = "ActionGroup_Description";
            public const string Predicate_Configuration = "Predicate_Configuration";
            public const string Server_Id = "Server_Id";
            public const string Server_Variable_Name = "Server_Variable_Name";
            public const string Iterate_Servers_Indicator = "Iterate_Servers_Indicator";
            public const string Iterate_Deployables_Indicator = "Iterate_Deployables_Indicator";
            public const string Parallel_Indicator = "Parallel_Indicator";
            public const string OnSuccess_DeploymentPlanActionGroup_Id = "OnSuccess_DeploymentPlanActionGroup_Id";
            public const string OnFailure_DeploymentPlanActionGroup_Id = "OnFailure_DeploymentPlanActionGroup_Id";
            public const string OnFailure_Continue_Indicator = "OnFailure_Continue_Indicator";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds forty-two names, and several of them come in three distinct strings.
        /// ActionGroup_Name, DeploymentPlanActionGroup_ActionGroup_Name and
        /// ActionGroup_ActionGroup_Name are one example; the description, predicate, server id and
        /// server variable names follow the same pattern. The prefix decides which key a caller
        /// reads. The OnSuccess_ and OnFailure_ names each come as Id, Sequence and Name.
        /// </summary>
        public static class DeploymentPlanActionGroups_Extended
        {
            public const string DeploymentPlanActionGroup_Id = "DeploymentPlanActionGroup_Id";
            public const string DeploymentPlanActionGroup_Sequence = "DeploymentPlanActionGroup_Sequence";
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string ActionGroup_Name = "ActionGroup_Name";
            public const string ActionGroup_Description = "ActionGroup_Description";
            public const string Predicate_Configuration = "Predicate_Configuration";
            public const string Server_Id = "Server_Id";
            public const string Server_Variable_Name = "Server_Variable_Name";
            public const string ServerType_Code = "ServerType_Code";
            public const string Server_Name = "Server_Name";
            public const string Iterate_Servers_Indicator = "Iterate_Servers_Indicator";
            public const string Iterate_Deployables_Indicator = "Iterate_Deployables_Indicator";
            public const string Parallel_Indicator = "Parallel_Indicator";
            public const string OnSuccess_DeploymentPlanActionGroup_Id = "OnSuccess_DeploymentPlanActionGroup_Id";
            public const string OnSuccess_DeploymentPlanActionGroup_Sequence = "OnSuccess_DeploymentPlanActionGroup_Sequence";
            public const string OnSuccess_DeploymentPlanActionGroup_Name = "OnSuccess_DeploymentPlanActionGroup_Name";
            public const string OnFailure_DeploymentPlanActionGroup_Id = "OnFailure_DeploymentPlanActionGroup_Id";
            public const string OnFailure_DeploymentPlanActionGroup_Sequence = "OnFailure_DeploymentPlanActionGroup_Sequence";
            public const string OnFailure_DeploymentPlanActionGroup_Name = "OnFailure_DeploymentPlanActionGroup_Name";
            public const string OnFailure_Continue_Indicator = "OnFailure_Continue_Indicator";
            public const string DeploymentPlanActionGroup_ActionGroup_Name = "DeploymentPlanActionGroup_ActionGroup_Name";
            public const string DeploymentPlanActionGroup_ActionGroup_Description = "DeploymentPlanActionGroup_ActionGroup_Description";
            public const string DeploymentPlanActionGroup_Predicate_Configuration = "DeploymentPlanActionGroup_Predicate_Configuration";
            public const string DeploymentPlanActionGroup_ModifiedBy_User_Name = "DeploymentPlanActionGroup_ModifiedBy_User_Name";
            public const string DeploymentPlanActionGroup_ModifiedOn_Date = "DeploymentPlanActionGroup_ModifiedOn_Date";
            public const string DeploymentPlanActionGroup_Server_Id = "DeploymentPlanActionGroup_Server_Id";
            public const string DeploymentPlanActionGroup_Server_Variable_Name = "DeploymentPlanActionGroup_Server_Variable_Name";
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string ActionGroup_CreatedBy_User_Name = "ActionGroup_CreatedBy_User_Name";
            public const string ActionGroup_CreatedOn_Date = "ActionGroup_CreatedOn_Date";
            public const string ActionGroup_ModifiedBy_User_Name = "ActionGroup_ModifiedBy_User_Name";
            public const string ActionGroup_ModifiedOn_Date = "ActionGroup_ModifiedOn_Date";
            public const string ActionGroup_ActionGroup_Name = "ActionGroup_ActionGroup_Name";
            public const string ActionGroup_Predicate_Configuration = "ActionGroup_Predicate_Configuration";
            public const string ActionGroup_ActionGroup_Description = "ActionGroup_ActionGroup_Description";
            public const string ActionGroup_Server_Id = "ActionGroup_Server_Id";
            public const string ActionGroup_Server_Variable_Name = "ActionGroup_Server_Variable_Name";
            public const string Referenced_Application_Id = "Referenced_Application_Id";
            public const string Referenced_Application_Name = "Referenced_Application_Name";
            /// <summary>
            /// Declared only in this group.
            /// </summary>
            public const string DeploymentPlanActionGroup_Count = "DeploymentPlanActionGroup_Count";
        }

        /// <summary>
        /// Holds four names. DeploymentPlan_Id matches DeploymentPlans, and RunContextHash_Bytes
        /// matches BuildExecutions_Extended. LastRun_Date and Duration_Ticks appear only here.
        /// </summary>
        public static class DeploymentPlanRuns
        {
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string RunContextHash_Bytes = "RunContextHash_Bytes";
            public const string LastRun_Date = "LastRun_Date";
            public const string Duration_Ticks = "Duration_Ticks";
        }

        /// <summary>
        /// Holds four names, each also present with the same value in ApplicationDeploymentPlans.
        /// AllowLocalChanges_Indicator also matches Workflows_Extended.
        /// </summary>
        public static class DeploymentPlans
        {
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string DeploymentPlan_Name = "DeploymentPlan_Name";
            public const string AllowLocalChanges_Indicator = "AllowLocalChanges_Indicator";
            public const string OtterScript_Bytes = "OtterScript_Bytes";
        }

        /// <summary>
        /// Holds nine names. Uses_DeploymentPlan_Id and Uses_DeploymentPlan_Name are separate
        /// strings from DeploymentPlan_Id and DeploymentPlan_Name, so two plans can be described
        /// under different keys. Action_Sequence matches ActionGroupActions_Extended.
        /// </summary>
        public static class DeploymentPlans_ActionUsage
        {
            public const string DeploymentPlanActionGroup_Id = "DeploymentPlanActionGroup_Id";
            public const string ActionGroup_Name = "ActionGroup_Name";
            public const string DeploymentPlanActionGroup_Sequence = "DeploymentPlanActionGroup_Sequence";
            public const string ActionGroup_Id = "ActionGroup_Id";
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string DeploymentPlan_Name = "DeploymentPlan_Name";
            public const string Action_Sequence = "Action_Sequence";
            public const string Uses_DeploymentPlan_Id = "Uses_DeploymentPlan_Id";
            public const string Uses_DeploymentPlan_Name = "Uses_DeploymentPlan_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Both names appear in EnvironmentServers_Extended,
        /// which adds seven.
        /// </summary>
        [Obsolete("EnvironmentServers is obsolete. Use EnvironmentServers_Extended instead.", true)]
        public static class EnvironmentServers
        {
            public const string Environment_Id = "Environment_Id";
            public const string Server_Id = "Server_Id";
        }

        /// <summary>
        /// Holds nine names. Environment_Active_Indicator, Server_Active_Indicator and
        /// Server_Restricted_Indicator differ from the Active_Indicator and Restricted_Indicator of
        /// Environments and Servers, so constants from those groups do not match here.
        /// Agent_Configuration and ServerType_Code match Servers.
        /// </summary>
        public static class EnvironmentServers_Extended
        {
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Environment_Active_Indicator = "Environment_Active_Indicator";
            public const string Server_Restricted_Indicator = "Server_Restricted_Indicator";
            public const string Server_Id = "Server_Id";
            public const string Server_Name = "Server_Name";
            public const string Agent_Configuration = "Agent_Configuration";
            public const string ServerType_Code = "ServerType_Code";
            public const string Server_Active_Indicator = "Server_Active_Indicator";
        }

        /// <summary>
        /// Holds eight names: id, name, the four audit names, Active_Indicator and
        /// Display_Sequence. Display_Sequence equals the name in
        /// Applications_LatestDeployedReleases and DashboardGadgets_Extended. It differs from the
        /// Environment_Display_Sequence of ApplicationDeploymentPlans and WorkflowSteps_Extended.
        /// </summary>
        public static class Environments
        {
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Active_Indicator = "Active_Indicator";
            public const string Display_Sequence = "Display_Sequence";
        }

        /// <summary>
        /// Holds two names. EventListener_Id is the same string in all four two-name EventListener
        /// groups and in EventListeners_Extended. ApplicationGroup_Id matches ApplicationGroups.
        /// </summary>
        public static class EventListenerApplicationGroups
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
        }

        /// <summary>
        /// Same shape as EventListenerApplicationGroups, with Application_Id in place of
        /// ApplicationGroup_Id. The two second names are distinct strings.
        /// </summary>
        public static class EventListenerApplications
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string Application_Id = "Application_Id";
        }

        /// <summary>
        /// Holds two names. Environment_Id equals Environments.Environment_Id but differs from
        /// WorkflowStep_Environment_Id in EventListeners_Extended.
        /// </summary>
        public static class EventListenerEnvironments
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string Environment_Id = "Environment_Id";
        }

        /// <summary>
        /// Holds two names. Event_Code is the same string in EventTypes, EventTypeDetails,
        /// EventOccurenceDetails and NotifierEventCodes.
        /// </summary>
        public static class EventListenerEvents
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string Event_Code = "Event_Code";
        }

        /// <summary>
        /// The Obsolete attribute passes true. EventListeners_Extended keeps all eight names in the
        /// same order and adds five. EventListeners_ForEvent also starts with the same eight.
        /// </summary>
        [Obsolete("EventListeners is obsolete. Use EventListeners_Extended instead.", true)]
        public static class EventListeners
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string EventListener_Description = "EventListener_Description";
            public const string EventListener_Configuration = "EventListener_Configuration";
            public const string Owner_User_Name = "Owner_User_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string WorkflowStep_Workflow_Id = "WorkflowStep_Workflow_Id";
            public const string WorkflowStep_Environment_Id = "WorkflowStep_Environment_Id";
            public const string BuildStep_Workflow_Id = "BuildStep_Workflow_Id";
        }

        /// <summary>
        /// Holds thirteen names. WorkflowStep_Workflow_Id, BuildStep_Workflow_Id and Workflow_Id
        /// are three different strings, so more than one workflow reference can sit under separate
        /// keys. Single_Application_Id and Single_Application_Name also appear in
        /// WorkflowSteps_Extended and Workflows_Extended.
        /// </summary>
        public static class EventListeners_Extended
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string EventListener_Description = "EventListener_Description";
            public const string EventListener_Configuration = "EventListener_Configuration";
            public const string Owner_User_Name = "Owner_User_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string WorkflowStep_Workflow_Id = "WorkflowStep_Workflow_Id";
            public const string WorkflowStep_Environment_Id = "WorkflowStep_Environment_Id";
            public const string BuildStep_Workflow_Id = "BuildStep_Workflow_Id";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Environment_Name = "Environment_Name";
            public const string Single_Application_Id = "Single_Application_Id";
            public const string Single_Application_Name = "Single_Application_Name";
        }

        /// <summary>
        /// Holds thirteen names: the eight EventListeners names in order, followed by exactly the
        /// five names of the obsolete EventOccurences. Each of those constants has a same-valued
        /// counterpart here.
        /// </summary>
        public static class EventListeners_ForEvent
        {
            public const string EventListener_Id = "EventListener_Id";
            public const string EventListener_Description = "EventListener_Description";
            public const string EventListener_Configuration = "EventListener_Configuration";
            public const string Owner_User_Name = "Owner_User_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string WorkflowStep_Workflow_Id = "WorkflowStep_Workflow_Id";
            public const string WorkflowStep_Environment_Id = "WorkflowStep_Environment_Id";
            public const string BuildStep_Workflow_Id = "BuildStep_Workflow_Id";
            /// <summary>
            /// The spelling matches EventOccurence_Id in the other event groups; a literal spelled
            /// any other way would not match.
            /// </summary>
            public const string EventOccurence_Id = "EventOccurence_Id";
            public const string Event_Code = "Event_Code";
            public const string User_Name = "User_Name";
            public const string Occurence_Date = "Occurence_Date";
            public const string Application_Id = "Application_Id";
        }

        /// <summary>
        /// Holds nine names: four notifier names, then the five EventOccurences names.
        /// Notifier_Description and Active_Indicator, two of Notifiers' six names, are absent here.
        /// </summary>
        public static class EventNotifiers
        {
            public const string Notifier_Id = "Notifier_Id";
            public const string Notifier_Name = "Notifier_Name";
            public const string Notifier_Configuration = "Notifier_Configuration";
            public const string Owner_User_Name = "Owner_User_Name";
            public const string EventOccurence_Id = "EventOccurence_Id";
            public const string Event_Code = "Event_Code";
            public const string User_Name = "User_Name";
            public const string Occurence_Date = "Occurence_Date";
            public const string Application_Id = "Application_Id";
        }

        /// <summary>
        /// Holds four names. Event_Code and Detail_Name match EventTypeDetails. Detail_Value
        /// differs from that group's Detail_Type and Detail_Sequence.
        /// </summary>
        public static class EventOccurenceDetails
        {
            public const string EventOccurence_Id = "EventOccurence_Id";
            public const string Event_Code = "Event_Code";
            public const string Detail_Name = "Detail_Name";
            public const string Detail_Value = "Detail_Value";
        }

        /// <summary>
        /// The Obsolete attribute passes true. EventOccurences_Extended keeps all five names in
        /// order and adds Event_Description and Application_Name. The same five also appear in
        /// EventListeners_ForEvent and EventNotifiers.
        /// </summary>
        [Obsolete("EventOccurences is obsolete. Use EventOccurences_Extended instead.", true)]
        public static class EventOccurences
        {
            public const string EventOccurence_Id = "EventOccurence_Id";
            public const string Event_Code = "Event_Code";
            public const string User_Name = "User_Name";
            public const string Occurence_Date = "Occurence_Date";
            public const string Application_Id = "Application_Id";
        }

        /// <summary>
        /// Holds seven names. Event_Description matches EventTypes, and Application_Name matches
        /// the many application groups.
        /// </summary>
        public static class EventOccurences_Extended
        {
            public const string EventOccurence_Id = "EventOccurence_Id";
            public const string Event_Code = "Event_Code";
            public const string User_Name = "User_Name";
            public const string Occurence_Date = "Occurence_Date";
            public const string Application_Id = "Application_Id";
            public const string Event_Description = "Event_Description";
            public const string Application_Name = "Application_Name";
        }

        /// <summary>
        /// Holds four names: Event_Code, Detail_Name, Detail_Type and Detail_Sequence. The first
        /// two share values with EventOccurenceDetails.
        /// </summary>
        public static class EventTypeDetails
        {
            public const string Event_Code = "Event_Code";
            public const string Detail_Name = "Detail_Name";
            public const string Detail_Type = "Detail_Type";
            public const string Detail_Sequence = "Detail_Sequence";
        }

        /// <summary>
        /// Holds two names. Event_Code is shared with the event groups, and Event_Description with
        /// EventOccurences_Extended.
        /// </summary>
        public static class EventTypes
        {
            public const string Event_Code = "Event_Code";
            public const string Event_Description = "Event_Description";
        }

        /// <summary>
        /// Holds nine names. Profile_Name differs from ActionGroupActions_Extended's
        /// Configuration_Profile_Name, while ExtensionConfiguration_Id matches that group.
        /// Default_Indicator and QualifiedType_Name appear only here.
        /// </summary>
        public static class ExtensionConfigurations
        {
            public const string ExtensionConfiguration_Id = "ExtensionConfiguration_Id";
            public const string QualifiedType_Name = "QualifiedType_Name";
            public const string Profile_Name = "Profile_Name";
            public const string Extension_Configuration = "Extension_Configuration";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Default_Indicator = "Default_Indicator";
        }

        /// <summary>
        /// Holds one name, Group_Name, the same string used by UserGroups, ChangeControls and the
        /// test-result groups.
        /// </summary>
        public static class Groups
        {
            public const string Group_Name = "Group_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. All sixteen names appear in Issues_Extended, which
        /// adds eight, among them the _Build_Sequence counterparts of the OpenedOn and ClosedOn
        /// build numbers.
        /// </summary>
        [Obsolete("Issues is obsolete. Use Issues_Extended instead.", true)]
        public static class Issues
        {
            public const string Application_Id = "Application_Id";
            public const string Issue_Id = "Issue_Id";
            public const string Release_Number = "Release_Number";
            public const string IssueTracker_IssueId_Text = "IssueTracker_IssueId_Text";
            public const string IssueTracker_IssueStatus_Text = "IssueTracker_IssueStatus_Text";
            public const string IssueTracker_IssueUrl_Text = "IssueTracker_IssueUrl_Text";
            public const string IssueTracker_LastSync_Date = "IssueTracker_LastSync_Date";
            public const string Title_Text = "Title_Text";
            public const string Description_Text = "Description_Text";
            public const string Closed_Indicator = "Closed_Indicator";
            public const string ClosedOn_Date = "ClosedOn_Date";
            public const string OpenedOn_Original_Build_Number = "OpenedOn_Original_Build_Number";
            public const string ClosedOn_Original_Build_Number = "ClosedOn_Original_Build_Number";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string Type_Text = "Type_Text";
        }

        /// <summary>
        /// Holds twenty-four names. OpenedOn_Original_Build_Number and
        /// OpenedOn_Original_Build_Sequence are separate strings, as are the two ClosedOn names, so
        /// choosing number or sequence means choosing a different key. The IssueTracker_ names and
        /// Closed_Indicator carry the obsolete group's values unchanged.
        /// </summary>
        public static class Issues_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string Release_Sequence = "Release_Sequence";
            public const string Issue_Id = "Issue_Id";
            public const string Type_Text = "Type_Text";
            public const string Title_Text = "Title_Text";
            public const string Description_Text = "Description_Text";
            public const string Closed_Indicator = "Closed_Indicator";
            public const string ClosedOn_Date = "ClosedOn_Date";
            public const string OpenedOn_Original_Build_Number = "OpenedOn_Original_Build_Number";
            public const string OpenedOn_Original_Build_Sequence = "OpenedOn_Original_Build_Sequence";
            public const string ClosedOn_Original_Build_Number = "ClosedOn_Original_Build_Number";
            public const string ClosedOn_Original_Build_Sequence = "ClosedOn_Original_Build_Sequence";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string IssueTracker_IssueId_Text = "IssueTracker_IssueId_Text";
            public const string IssueTracker_IssueStatus_Text = "IssueTracker_IssueStatus_Text";
            public const string IssueTracker_LastSync_Date = "IssueTracker_LastSync_Date";
            public const string IssueTracker_IssueUrl_Text = "IssueTracker_IssueUrl_Text";
            public const string BuildMasterIssue_Indicator = "BuildMasterIssue_Indicator";
        }

        /// <summary>
        /// Holds one name, Type_Text, the same string that Issues_Extended uses.
        /// </summary>
        public static class Issues_Types
        {
            public const string Type_Text = "Type_Text";
        }

        /// <summary>
        /// Holds six names. The Added and Activated user name and date names are four different
        /// strings, and none of the six appears in another group.
        /// </summary>
        public static class LicenseKeys
        {
            public const string LicenseKey_Text = "LicenseKey_Text";
            public const string ActivationCode_Text = "ActivationCode_Text";
            public const string AddedBy_User_Name = "AddedBy_User_Name";
            public const string AddedOn_Date = "AddedOn_Date";
            public const string ActivatedBy_User_Name = "ActivatedBy_User_Name";
            public const string ActivatedOn_Date = "ActivatedOn_Date";
        }

        /// <summary>
        /// The Obsolete attribute passes true. LogMessages_Extended holds all thirteen names. It
        /// adds five _Name or _Description companions plus Requirement_Workflow_Id.
        /// </summary>
        [Obsolete("LogMessages is obsolete. Use LogMessages_Extended instead.", true)]
        public static class LogMessages
        {
            public const string LogMessage_Id = "LogMessage_Id";
            public const string Logged_Date = "Logged_Date";
            public const string Message_Text = "Message_Text";
            public const string Message_Level = "Message_Level";
            public const string Category_Name = "Category_Name";
            public const string Details_Bytes = "Details_Bytes";
            public const string Application_Id = "Application_Id";
            public const string Schedule_Id = "Schedule_Id";
            public const string Requirement_Id = "Requirement_Id";
            public const string Provider_Id = "Provider_Id";
            public const string EventListener_Id = "EventListener_Id";
            public const string Server_Id = "Server_Id";
            public const string ShowNotification_Indicator = "ShowNotification_Indicator";
        }

        /// <summary>
        /// Holds one name, Category_Name, equal to the name in LogMessages_Extended.
        /// </summary>
        public static class LogMessages_Categories
        {
            public const string Category_Name = "Category_Name";
        }

        /// <summary>
        /// Holds nineteen names. Requirement_Workflow_Id is a different string from the plain
        /// Workflow_Id. Requirement_Id and Requirement_Description match
        /// BuildPromotionRequirements_Extended, and Schedule_Id and Schedule_Name match
        /// BuildSchedules_Extended.
        /// </summary>
        public static class LogMessages_Extended
        {
            public const string LogMessage_Id = "LogMessage_Id";
            public const string Logged_Date = "Logged_Date";
            public const string Message_Text = "Message_Text";
            public const string Category_Name = "Category_Name";
            public const string Message_Level = "Message_Level";
            public const string Details_Bytes = "Details_Bytes";
            public const string Server_Id = "Server_Id";
            public const string Server_Name = "Server_Name";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Schedule_Id = "Schedule_Id";
            public const string Schedule_Name = "Schedule_Name";
            public const string Requirement_Id = "Requirement_Id";
            public const string Requirement_Description = "Requirement_Description";
            public const string Requirement_Workflow_Id = "Requirement_Workflow_Id";
            public const string Provider_Id = "Provider_Id";
            public const string Provider_Name = "Provider_Name";
            public const string EventListener_Id = "EventListener_Id";
            public const string ShowNotification_Indicator = "ShowNotification_Indicator";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ManualActionsInProgress_Extended keeps all seven
        /// names and adds nine, among them ActionComplete_Indicator.
        /// </summary>
        [Obsolete("ManualActionsInProgress is obsolete. Use ManualActionsInProgress_Extended instead.", true)]
        public static class ManualActionsInProgress
        {
            public const string Execution_Id = "Execution_Id";
            public const string ManualAction_Sequence = "ManualAction_Sequence";
            public const string Task_Name = "Task_Name";
            public const string Task_Description = "Task_Description";
            public const string AssignedTo_Principal_Name = "AssignedTo_Principal_Name";
            public const string ActionStarted_Date = "ActionStarted_Date";
            public const string CompletedBy_User_Name = "CompletedBy_User_Name";
        }

        /// <summary>
        /// Holds sixteen names. ExecutionEnvironment_Id and ExecutionEnvironment_Name have no
        /// underscore after Execution, so they differ from ConfigurationFileDeployments_Extended's
        /// Execution_Environment_Id and Execution_Environment_Name. The constants are not
        /// interchangeable across those groups.
        /// </summary>
        public static class ManualActionsInProgress_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string Build_Number = "Build_Number";
            public const string Execution_Id = "Execution_Id";
            public const string ActionComplete_Indicator = "ActionComplete_Indicator";
            public const string AssignedTo_Principal_Name = "AssignedTo_Principal_Name";
            public const string CompletedBy_User_Name = "CompletedBy_User_Name";
            public const string Task_Name = "Task_Name";
            public const string Task_Description = "Task_Description";
            public const string ActionStarted_Date = "ActionStarted_Date";
            public const string ManualAction_Sequence = "ManualAction_Sequence";
            public const string ExecutionStart_Date = "ExecutionStart_Date";
            public const string ExecutionEnvironment_Id = "ExecutionEnvironment_Id";
            public const string ExecutionEnvironment_Name = "ExecutionEnvironment_Name";
        }

        /// <summary>
        /// Holds two names. User_Name matches Users, and UserClassType_Code appears only here.
        /// </summary>
        public static class NamedUsers
        {
            public const string User_Name = "User_Name";
            public const string UserClassType_Code = "UserClassType_Code";
        }

        /// <summary>
        /// Holds two names. Notifier_Id matches Notifiers, and Event_Code matches the event groups.
        /// </summary>
        public static class NotifierEventCodes
        {
            public const string Notifier_Id = "Notifier_Id";
            public const string Event_Code = "Event_Code";
        }

        /// <summary>
        /// Holds six names. EventNotifiers repeats four of them with the same values: Notifier_Id,
        /// Notifier_Name, Notifier_Configuration and Owner_User_Name. Owner_User_Name also matches
        /// EventListeners_Extended.
        /// </summary>
        public static class Notifiers
        {
            public const string Notifier_Id = "Notifier_Id";
            public const string Notifier_Name = "Notifier_Name";
            public const string Notifier_Description = "Notifier_Description";
            public const string Notifier_Configuration = "Notifier_Configuration";
            public const string Owner_User_Name = "Owner_User_Name";
            public const string Active_Indicator = "Active_Indicator";
        }

        /// <summary>
        /// Holds one name, Number, which appears in no other group.
        /// </summary>
        public static class Numbers
        {
            public const string Number = "Number";
        }
        
        /// <summary>
        /// Holds two names. Usage_Count is the same string as in ScriptTypes_Usage, and Action_Type
        /// appears only here.
        /// </summary>
        public static class Plans_MostCommonActions
        {
            public const string Action_Type = "Action_Type";
            public const string Usage_Count = "Usage_Count";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Privileges_Extended keeps all nine names and adds
        /// Role_Name, Application_Name, Environment_Name and ApplicationGroup_Name.
        /// </summary>
        [Obsolete("Privileges is obsolete. Use Privileges_Extended instead.", true)]
        public static class Privileges
        {
            public const string Privilege_Id = "Privilege_Id";
            public const string Principal_Name = "Principal_Name";
            public const string PrincipalType_Code = "PrincipalType_Code";
            public const string Role_Id = "Role_Id";
            public const string Application_Id = "Application_Id";
            public const string Environment_Id = "Environment_Id";
            public const string PrivilegeType_Code = "PrivilegeType_Code";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string UserDirectory_Id = "UserDirectory_Id";
        }

        /// <summary>
        /// Holds thirteen names. Role_, Application_, Environment_ and ApplicationGroup_ each come
        /// as Id and Name, and UserDirectory_Id matches UserDirectories. PrivilegeType_Code and
        /// PrincipalType_Code are distinct strings despite the shared suffix.
        /// </summary>
        public static class Privileges_Extended
        {
            public const string Privilege_Id = "Privilege_Id";
            public const string UserDirectory_Id = "UserDirectory_Id";
            public const string Principal_Name = "Principal_Name";
            public const string PrincipalType_Code = "PrincipalType_Code";
            public const string PrivilegeType_Code = "PrivilegeType_Code";
            public const string Role_Id = "Role_Id";
            public const string Role_Name = "Role_Name";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
        }

        /// <summary>
        /// Holds ten names. PromotionRequirementStatus_Code and
        /// PromotionRequirementStatus_Description use a Status stem, while
        /// PromotionRequirementState_Configuration uses State, so each must be used exactly as
        /// declared. None of the PromotionRequirement names appear outside this group.
        /// </summary>
        public static class PromotionRequirementStatuses
        {
            public const string PromotionRequirementStatus_Id = "PromotionRequirementStatus_Id";
            public const string Environment_Id = "Environment_Id";
            public const string PromotionRequirement_Sequence = "PromotionRequirement_Sequence";
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string PromotionRequirement_Name = "PromotionRequirement_Name";
            public const string PromotionRequirementStatus_Code = "PromotionRequirementStatus_Code";
            public const string PromotionRequirementStatus_Description = "PromotionRequirementStatus_Description";
            public const string PromotionRequirementState_Configuration = "PromotionRequirementState_Configuration";
        }

        /// <summary>
        /// Holds eleven names. DatabaseChangeScriptProviders_Extended repeats nine of them with the
        /// same values. ProviderType_Code and Internal_Indicator appear only here.
        /// </summary>
        public static class Providers
        {
            public const string Provider_Id = "Provider_Id";
            public const string ProviderType_Code = "ProviderType_Code";
            public const string Provider_Name = "Provider_Name";
            public const string Provider_Description = "Provider_Description";
            public const string Provider_Configuration = "Provider_Configuration";
            public const string ExecuteOn_Server_Id = "ExecuteOn_Server_Id";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Internal_Indicator = "Internal_Indicator";
        }

        /// <summary>
        /// Holds four names. Version_Number matches ConfigurationFileVersions_Extended, and
        /// ConfigurationFile_Id matches every ConfigurationFile group.
        /// </summary>
        public static class ReleaseConfigurationFiles
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string ConfigurationFile_Id = "ConfigurationFile_Id";
            public const string Version_Number = "Version_Number";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ReleaseDeployables_Extended holds all six names and
        /// adds ten, including Referenced_Release_Name and Referenced_Application_Name.
        /// </summary>
        [Obsolete("ReleaseDeployables is obsolete. Use ReleaseDeployables_Extended instead.", true)]
        public static class ReleaseDeployables
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Deployable_Id = "Deployable_Id";
            public const string InclusionType_Code = "InclusionType_Code";
            public const string Referenced_Release_Number = "Referenced_Release_Number";
            public const string Referenced_Application_Id = "Referenced_Application_Id";
        }

        /// <summary>
        /// Holds sixteen names. Referenced_Application_Id and Referenced_Release_Number differ from
        /// Application_Id and Release_Number, so two application/release sets can sit under
        /// separate keys. Referenced_Application_Id and Referenced_Application_Name also appear in
        /// DeploymentPlanActionGroups_Extended.
        /// </summary>
        public static class ReleaseDeployables_Extended
        {
            public const string Deployable_Id = "Deployable_Id";
            public const string Deployable_Name = "Deployable_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Dependencies_Count = "Dependencies_Count";
            public const string Dependants_Count = "Dependants_Count";
            public const string Release_Number = "Release_Number";
            public const string InclusionType_Code = "InclusionType_Code";
            public const string Referenced_Release_Number = "Referenced_Release_Number";
            public const string Referenced_Application_Id = "Referenced_Application_Id";
            public const string Referenced_Release_Name = "Referenced_Release_Name";
            public const string Referenced_Application_Name = "Referenced_Application_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. ReleaseNotes_Extended repeats all ten names in order
        /// and adds Environment_Name.
        /// </summary>
        [Obsolete("ReleaseNotes is obsolete. Use ReleaseNotes_Extended instead.", true)]
        public static class ReleaseNotes
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string ReleaseNote_Sequence = "ReleaseNote_Sequence";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Notes_Text = "Notes_Text";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds eleven names. Notes_Text is the same string as in Releases_Extended and
        /// ChangeControlPerformances_Extended. ReleaseNote_Sequence appears only here and in the
        /// obsolete ReleaseNotes.
        /// </summary>
        public static class ReleaseNotes_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string ReleaseNote_Sequence = "ReleaseNote_Sequence";
            public const string Build_Number = "Build_Number";
            public const string Environment_Id = "Environment_Id";
            public const string Notes_Text = "Notes_Text";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Environment_Name = "Environment_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Releases_Extended contains fifteen of its sixteen
        /// names. Original_Workflow_Name appears in no other group, so the replacement offers no
        /// equal-valued constant for it.
        /// </summary>
        [Obsolete("Releases is obsolete. Use Releases_Extended instead.", true)]
        public static class Releases
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string Workflow_Id = "Workflow_Id";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Notes_Text = "Notes_Text";
            public const string Target_Date = "Target_Date";
            public const string Release_Name = "Release_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string CancelledBy_User_Name = "CancelledBy_User_Name";
            public const string CancelledReason_Text = "CancelledReason_Text";
            public const string CancelledOn_Date = "CancelledOn_Date";
            public const string Release_Sequence = "Release_Sequence";
            public const string Original_Workflow_Name = "Original_Workflow_Name";
        }

        /// <summary>
        /// Holds fifty-three names. The Latest_, NextLatest_, Furthest_, NextFurthest_, First_ and
        /// Final_ prefixes each make a separate string; Latest_Environment_Id,
        /// Furthest_Environment_Id and Final_Environment_Id are three different keys.
        /// Latest_Promotion_Status differs from the PromotionStatus_Name form used elsewhere.
        /// Builds_Count appears only here.
        /// </summary>
        public static class Releases_Extended
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Notes_Text = "Notes_Text";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string CancelledBy_User_Name = "CancelledBy_User_Name";
            public const string CancelledReason_Text = "CancelledReason_Text";
            public const string CancelledOn_Date = "CancelledOn_Date";
            public const string Target_Date = "Target_Date";
            public const string Release_Name = "Release_Name";
            public const string Release_Sequence = "Release_Sequence";
            public const string Application_Name = "Application_Name";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Color_Code = "Color_Code";
            public const string AutoDeployRelease_Indicator = "AutoDeployRelease_Indicator";
            public const string AllowOutOfSequencePromotions_Indicator = "AllowOutOfSequencePromotions_Indicator";
            public const string AutoCancelReleases_Indicator = "AutoCancelReleases_Indicator";
            public const string AutoIncrementRelease_Indicator = "AutoIncrementRelease_Indicator";
            public const string BuildImporterTemplate_Configuration = "BuildImporterTemplate_Configuration";
            public const string Latest_Step_Sequence = "Latest_Step_Sequence";
            public const string Latest_Environment_Id = "Latest_Environment_Id";
            public const string Latest_Environment_Name = "Latest_Environment_Name";
            public const string Latest_Build_Number = "Latest_Build_Number";
            public const string Latest_Promoted_Date = "Latest_Promoted_Date";
            public const string Latest_Promoted_Build_Number = "Latest_Promoted_Build_Number";
            public const string Latest_Promoted_Environment_Id = "Latest_Promoted_Environment_Id";
            public const string Latest_Promotion_Status = "Latest_Promotion_Status";
            public const string Latest_PromotedBy_Name = "Latest_PromotedBy_Name";
            public const string Latest_PromotionComments_Text = "Latest_PromotionComments_Text";
            public const string NextLatest_Step_Sequence = "NextLatest_Step_Sequence";
            public const string NextLatest_Environment_Id = "NextLatest_Environment_Id";
            public const string NextLatest_Environment_Name = "NextLatest_Environment_Name";
            public const string NextLatest_IsApproved_Indicator = "NextLatest_IsApproved_Indicator";
            public const string Furthest_Step_Sequence = "Furthest_Step_Sequence";
            public const string Furthest_Environment_Id = "Furthest_Environment_Id";
            public const string Furthest_Environment_Name = "Furthest_Environment_Name";
            public const string Furthest_Build_Number = "Furthest_Build_Number";
            public const string Furthest_Promoted_Date = "Furthest_Promoted_Date";
            public const string Furthest_PromotedBy_Name = "Furthest_PromotedBy_Name";
            public const string NextFurthest_Step_Sequence = "NextFurthest_Step_Sequence";
            public const string NextFurthest_Environment_Id = "NextFurthest_Environment_Id";
            public const string NextFurthest_Environment_Name = "NextFurthest_Environment_Name";
            public const string First_Step_Sequence = "First_Step_Sequence";
            public const string First_Environment_Id = "First_Environment_Id";
            public const string First_Environment_Name = "First_Environment_Name";
            public const string Final_Step_Sequence = "Final_Step_Sequence";
            public const string Final_Environment_Id = "Final_Environment_Id";
            public const string Final_Environment_Name = "Final_Environment_Name";
            public const string Builds_Count = "Builds_Count";
        }

        /// <summary>
        /// Holds eleven names. All of them are also present with the same values in
        /// Builds_RequiredPromotions, which adds five more.
        /// </summary>
        public static class Releases_RequiredPromotions
        {
            public const string Application_Id = "Application_Id";
            public const string Release_Number = "Release_Number";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Workflow_Id = "Workflow_Id";
            public const string Step_Sequence = "Step_Sequence";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string PromotionStatus_Name = "PromotionStatus_Name";
            public const string Promoted_Date = "Promoted_Date";
            public const string Build_Number = "Build_Number";
            public const string BuildStatus_Name = "BuildStatus_Name";
        }

        /// <summary>
        /// Holds twelve names, each also in Releases_Extended with the same value, so this group's
        /// constants can be swapped for that group's one for one.
        /// </summary>
        public static class Releases_Slim
        {
            public const string Application_Id = "Application_Id";
            public const string Application_Name = "Application_Name";
            public const string Release_Number = "Release_Number";
            public const string Release_Name = "Release_Name";
            public const string ReleaseStatus_Name = "ReleaseStatus_Name";
            public const string Release_Sequence = "Release_Sequence";
            public const string Target_Date = "Target_Date";
            public const string Notes_Text = "Notes_Text";
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Color_Code = "Color_Code";
            public const string BuildImporterTemplate_Configuration = "BuildImporterTemplate_Configuration";
        }

        /// <summary>
        /// The Obsolete attribute passes true. RetentionPolicies_Extended keeps all twenty-two
        /// names. It adds four PurgeIn_ _Name companions plus RetentionPoliciesPurgeHistoryEntry_Id
        /// and LastStart_Date.
        /// </summary>
        [Obsolete("RetentionPolicies is obsolete. Use RetentionPolicies_Extended instead.", true)]
        public static class RetentionPolicies
        {
            public const string RetentionPolicy_Id = "RetentionPolicy_Id";
            public const string RetentionPolicy_Name = "RetentionPolicy_Name";
            public const string PurgeType_Code = "PurgeType_Code";
            public const string PurgeIn_Application_Id = "PurgeIn_Application_Id";
            public const string PurgeIn_ApplicationGroup_Id = "PurgeIn_ApplicationGroup_Id";
            public const string PurgeIn_OnlyDeployedReleases_Indicator = "PurgeIn_OnlyDeployedReleases_Indicator";
            public const string PurgeIn_OnlyRejectedBuilds_Indicator = "PurgeIn_OnlyRejectedBuilds_Indicator";
            public const string PurgeIn_Workflow_Id = "PurgeIn_Workflow_Id";
            public const string PurgeIn_Environment_Id = "PurgeIn_Environment_Id";
            public const string PurgeIn_BuildStep_Indicator = "PurgeIn_BuildStep_Indicator";
            public const string Retention_Count = "Retention_Count";
            public const string Retention_Size = "Retention_Size";
            public const string Retention_Days_Count = "Retention_Days_Count";
            public const string PurgeWindow_Start_Minutes = "PurgeWindow_Start_Minutes";
            public const string PurgeWindow_Duration_Minutes = "PurgeWindow_Duration_Minutes";
            public const string PurgeNow_Indicator = "PurgeNow_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Active_Indicator = "Active_Indicator";
            public const string PurgeOrphanedArtifacts_Indicator = "PurgeOrphanedArtifacts_Indicator";
        }

        /// <summary>
        /// Holds six names. Original_RetentionPolicy_Id and Original_RetentionPolicy_Name carry an
        /// Original_ prefix, so they differ from RetentionPolicies_Extended's RetentionPolicy_Id
        /// and RetentionPolicy_Name. RetentionPoliciesPurgeHistoryEntry_Id matches that group, and
        /// Start_Date and End_Date match ScopedExecutionLogs.
        /// </summary>
        public static class RetentionPoliciesPurgeHistory
        {
            public const string RetentionPoliciesPurgeHistoryEntry_Id = "RetentionPoliciesPurgeHistoryEntry_Id";
            public const string Original_RetentionPolicy_Id = "Original_RetentionPolicy_Id";
            public const string Original_RetentionPolicy_Name = "Original_RetentionPolicy_Name";
            public const string Start_Date = "Start_Date";
            public const string End_Date = "End_Date";
            public const string LogText_Bytes = "LogText_Bytes";
        }

        /// <summary>
        /// Holds twenty-eight names. The application, application group, workflow and environment
        /// PurgeIn_ Id names each have a PurgeIn_ _Name partner. Retention_Count, Retention_Size
        /// and Retention_Days_Count are three separate strings.
        /// </summary>
        public static class RetentionPolicies_Extended
        {
            public const string RetentionPolicy_Id = "RetentionPolicy_Id";
            public const string RetentionPolicy_Name = "RetentionPolicy_Name";
            public const string PurgeType_Code = "PurgeType_Code";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string PurgeIn_Application_Id = "PurgeIn_Application_Id";
            public const string PurgeIn_Application_Name = "PurgeIn_Application_Name";
            public const string PurgeIn_ApplicationGroup_Id = "PurgeIn_ApplicationGroup_Id";
            public const string PurgeIn_ApplicationGroup_Name = "PurgeIn_ApplicationGroup_Name";
            public const string PurgeIn_Workflow_Id = "PurgeIn_Workflow_Id";
            public const string PurgeIn_Workflow_Name = "PurgeIn_Workflow_Name";
            public const string PurgeIn_Environment_Id = "PurgeIn_Environment_Id";
            public const string PurgeIn_Environment_Name = "PurgeIn_Environment_Name";
            public const string PurgeIn_BuildStep_Indicator = "PurgeIn_BuildStep_Indicator";
            public const string PurgeIn_OnlyDeployedReleases_Indicator = "PurgeIn_OnlyDeployedReleases_Indicator";
            public const string PurgeIn_OnlyRejectedBuilds_Indicator = "PurgeIn_OnlyRejectedBuilds_Indicator";
            public const string PurgeOrphanedArtifacts_Indicator = "PurgeOrphanedArtifacts_Indicator";
            public const string Retention_Count = "Retention_Count";
            public const string Retention_Size = "Retention_Size";
            public const string Retention_Days_Count = "Retention_Days_Count";
            public const string PurgeWindow_Start_Minutes = "PurgeWindow_Start_Minutes";
            public const string PurgeWindow_Duration_Minutes = "PurgeWindow_Duration_Minutes";
            public const string PurgeNow_Indicator = "PurgeNow_Indicator";
            public const string Active_Indicator = "Active_Indicator";
            public const string RetentionPoliciesPurgeHistoryEntry_Id = "RetentionPoliciesPurgeHistoryEntry_Id";
            public const string LastStart_Date = "LastStart_Date";
        }

        /// <summary>
        /// The Obsolete attribute passes true. RoleTasks_Extended keeps both names and adds
        /// Task_Name and the two scopeable indicators.
        /// </summary>
        [Obsolete("RoleTasks is obsolete. Use RoleTasks_Extended instead.", true)]
        public static class RoleTasks
        {
            public const string Role_Id = "Role_Id";
            public const string Task_Id = "Task_Id";
        }

        /// <summary>
        /// Holds five names: Role_Id plus exactly the four names of Tasks, with the same values.
        /// </summary>
        public static class RoleTasks_Extended
        {
            public const string Role_Id = "Role_Id";
            public const string Task_Id = "Task_Id";
            public const string Task_Name = "Task_Name";
            public const string Application_Scopeable_Indicator = "Application_Scopeable_Indicator";
            public const string Environment_Scopeable_Indicator = "Environment_Scopeable_Indicator";
        }

        /// <summary>
        /// Holds two names, both matching Privileges_Extended.
        /// </summary>
        public static class Roles
        {
            public const string Role_Id = "Role_Id";
            public const string Role_Name = "Role_Name";
        }

        /// <summary>
        /// Holds six names. Execution_Id and Scope_Sequence match ScopedExecutionLogs, and the
        /// three LogEntry_ names match BuildExecution_ActionGroupActionLogEntries. LogEntry_Date
        /// appears only here.
        /// </summary>
        public static class ScopedExecutionLogEntries
        {
            public const string Execution_Id = "Execution_Id";
            public const string LogEntry_Sequence = "LogEntry_Sequence";
            public const string Scope_Sequence = "Scope_Sequence";
            public const string LogEntry_Level = "LogEntry_Level";
            public const string LogEntry_Text = "LogEntry_Text";
            public const string LogEntry_Date = "LogEntry_Date";
        }

        /// <summary>
        /// Holds seven names. Parent_Scope_Sequence differs from Scope_Sequence, so both values can
        /// sit under separate keys. HighestLogEntry_Level differs from the LogEntry_Level of
        /// ScopedExecutionLogEntries.
        /// </summary>
        public static class ScopedExecutionLogs
        {
            public const string Execution_Id = "Execution_Id";
            public const string Scope_Sequence = "Scope_Sequence";
            public const string Parent_Scope_Sequence = "Parent_Scope_Sequence";
            public const string Scope_Name = "Scope_Name";
            public const string Start_Date = "Start_Date";
            public const string End_Date = "End_Date";
            public const string HighestLogEntry_Level = "HighestLogEntry_Level";
        }

        /// <summary>
        /// Holds five names. Script_Id matches every script group. Description_Text matches
        /// Scripts_Extended, and DefaultValue_Text matches VariableDeclarations.
        /// </summary>
        public static class ScriptParameters
        {
            public const string Script_Id = "Script_Id";
            public const string Parameter_Name = "Parameter_Name";
            public const string ParameterType_Code = "ParameterType_Code";
            public const string Description_Text = "Description_Text";
            public const string DefaultValue_Text = "DefaultValue_Text";
        }

        /// <summary>
        /// Holds two names. Usage_Count matches Plans_MostCommonActions, and ScriptType_Code
        /// matches Scripts_Extended.
        /// </summary>
        public static class ScriptTypes_Usage
        {
            public const string ScriptType_Code = "ScriptType_Code";
            public const string Usage_Count = "Usage_Count";
        }

        /// <summary>
        /// Holds three names. ScriptVariable_Name differs from the Variable_Name of the variable
        /// groups, while Value_Text matches them.
        /// </summary>
        public static class ScriptVariables
        {
            public const string Script_Id = "Script_Id";
            public const string ScriptVariable_Name = "ScriptVariable_Name";
            public const string Value_Text = "Value_Text";
        }

        /// <summary>
        /// Holds five names. Version_Number and Script_Bytes differ from Scripts_Extended's
        /// LatestVersion_Number and LatestVersion_Bytes, so constants from one group do not match
        /// the other's keys.
        /// </summary>
        public static class ScriptVersions
        {
            public const string Script_Id = "Script_Id";
            public const string Version_Number = "Version_Number";
            public const string Script_Bytes = "Script_Bytes";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Scripts_Extended keeps all ten names and adds
        /// LatestVersion_Number and LatestVersion_Bytes.
        /// </summary>
        [Obsolete("Scripts is obsolete. Use Scripts_Extended instead.", true)]
        public static class Scripts
        {
            public const string Script_Id = "Script_Id";
            public const string Script_Name = "Script_Name";
            public const string ScriptType_Code = "ScriptType_Code";
            public const string Description_Text = "Description_Text";
            public const string Active_Indicator = "Active_Indicator";
            public const string AutoSync_Indicator = "AutoSync_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
        }

        /// <summary>
        /// Holds twelve names. ScriptType_Code matches ScriptTypes_Usage and ScriptParameters
        /// shares Script_Id.
        /// </summary>
        public static class Scripts_Extended
        {
            public const string Script_Id = "Script_Id";
            public const string Script_Name = "Script_Name";
            public const string Description_Text = "Description_Text";
            public const string Active_Indicator = "Active_Indicator";
            public const string AutoSync_Indicator = "AutoSync_Indicator";
            public const string ScriptType_Code = "ScriptType_Code";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string LatestVersion_Number = "LatestVersion_Number";
            public const string LatestVersion_Bytes = "LatestVersion_Bytes";
        }

        /// <summary>
        /// Holds two names, ServerGroup_Server_Id and Server_Id. They are separate strings, so a
        /// lookup by one never finds a value stored under the other. Server_Id matches Servers.
        /// </summary>
        public static class ServerGroups
        {
            public const string ServerGroup_Server_Id = "ServerGroup_Server_Id";
            public const string Server_Id = "Server_Id";
        }

        /// <summary>
        /// Holds twelve names. Restricted_Indicator and Active_Indicator differ from
        /// EnvironmentServers_Extended's Server_Restricted_Indicator and Server_Active_Indicator.
        /// Agent_Configuration and ServerType_Code match that group.
        /// </summary>
        public static class Servers
        {
            public const string Server_Id = "Server_Id";
            public const string Server_Name = "Server_Name";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string ServerStatus_Code = "ServerStatus_Code";
            public const string Agent_Configuration = "Agent_Configuration";
            public const string Active_Indicator = "Active_Indicator";
            public const string ServerType_Code = "ServerType_Code";
            public const string LogServerErrors_Indicator = "LogServerErrors_Indicator";
            public const string Restricted_Indicator = "Restricted_Indicator";
        }

        /// <summary>
        /// Holds four names, all repeated with the same values in RoleTasks_Extended.
        /// </summary>
        public static class Tasks
        {
            public const string Task_Id = "Task_Id";
            public const string Task_Name = "Task_Name";
            public const string Application_Scopeable_Indicator = "Application_Scopeable_Indicator";
            public const string Environment_Scopeable_Indicator = "Environment_Scopeable_Indicator";
        }

        /// <summary>
        /// Holds three names. Key_Name and Value_Text match Configuration, with User_Name in place
        /// of its Scope_Name.
        /// </summary>
        public static class UserConfiguration
        {
            public const string User_Name = "User_Name";
            public const string Key_Name = "Key_Name";
            public const string Value_Text = "Value_Text";
        }

        /// <summary>
        /// Holds three names. UserDirectory_Id matches Privileges_Extended.
        /// </summary>
        public static class UserDirectories
        {
            public const string UserDirectory_Id = "UserDirectory_Id";
            public const string UserDirectory_Name = "UserDirectory_Name";
            public const string UserDirectory_Configuration = "UserDirectory_Configuration";
        }

        /// <summary>
        /// Holds two names, User_Name and Group_Name, matching Users and Groups respectively.
        /// </summary>
        public static class UserGroups
        {
            public const string User_Name = "User_Name";
            public const string Group_Name = "Group_Name";
        }

        /// <summary>
        /// Holds seven names. User_Name matches the other user groups. Salt_Bytes and
        /// Password_Bytes are separate strings, and the two _Indicator names appear only here.
        /// </summary>
        public static class Users
        {
            public const string User_Name = "User_Name";
            public const string Display_Name = "Display_Name";
            public const string Email_Address = "Email_Address";
            public const string Salt_Bytes = "Salt_Bytes";
            public const string Password_Bytes = "Password_Bytes";
            public const string ChangePasswordOnLogin_Indicator = "ChangePasswordOnLogin_Indicator";
            public const string LegacyPassword_Indicator = "LegacyPassword_Indicator";
        }

        /// <summary>
        /// Holds thirteen names. Scoped_Application_Id and Scoped_Environment_Id differ from
        /// Application_Id and Environment_Id. VariableDefinitions_Extended carries nine of these
        /// thirteen with the same values but none of the four audit names.
        /// </summary>
        public static class VariableDeclarations
        {
            public const string VariableDeclaration_Id = "VariableDeclaration_Id";
            public const string Scope_Code = "Scope_Code";
            public const string Variable_Name = "Variable_Name";
            public const string Scoped_Application_Id = "Scoped_Application_Id";
            public const string Required_Indicator = "Required_Indicator";
            public const string Variable_Configuration = "Variable_Configuration";
            public const string DefaultValue_Text = "DefaultValue_Text";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string Scoped_Environment_Id = "Scoped_Environment_Id";
            public const string Sensitive_Indicator = "Sensitive_Indicator";
        }

        /// <summary>
        /// The Obsolete attribute passes true. VariableDefinitions_Extended holds all thirteen
        /// names and adds eleven. VariableDefinitions_System starts with the same thirteen in the
        /// same order.
        /// </summary>
        [Obsolete("VariableDefinitions is obsolete. Use VariableDefinitions_Extended instead.", true)]
        public static class VariableDefinitions
        {
            public const string VariableDefinition_Id = "VariableDefinition_Id";
            public const string Variable_Name = "Variable_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Server_Id = "Server_Id";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string Application_Id = "Application_Id";
            public const string Deployable_Id = "Deployable_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Value_Text = "Value_Text";
            public const string Execution_Id = "Execution_Id";
            public const string Sensitive_Indicator = "Sensitive_Indicator";
            public const string Scope_Code = "Scope_Code";
        }

        /// <summary>
        /// Holds twenty-four names. Besides the definition names, it repeats nine
        /// VariableDeclarations names with the same values. Environment_, Server_,
        /// ApplicationGroup_, Application_ and Deployable_ each come as Id and Name.
        /// </summary>
        public static class VariableDefinitions_Extended
        {
            public const string VariableDefinition_Id = "VariableDefinition_Id";
            public const string Variable_Name = "Variable_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Server_Id = "Server_Id";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string Application_Id = "Application_Id";
            public const string Deployable_Id = "Deployable_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Value_Text = "Value_Text";
            public const string Execution_Id = "Execution_Id";
            public const string Scope_Code = "Scope_Code";
            public const string VariableDeclaration_Id = "VariableDeclaration_Id";
            public const string Scoped_Application_Id = "Scoped_Application_Id";
            public const string Required_Indicator = "Required_Indicator";
            public const string Variable_Configuration = "Variable_Configuration";
            public const string DefaultValue_Text = "DefaultValue_Text";
            public const string Scoped_Environment_Id = "Scoped_Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Server_Name = "Server_Name";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Application_Name = "Application_Name";
            public const string Deployable_Name = "Deployable_Name";
            public const string Sensitive_Indicator = "Sensitive_Indicator";
        }

        /// <summary>
        /// Holds eighteen names: the thirteen of the obsolete VariableDefinitions in order,
        /// followed by five _Name companions. Unlike VariableDefinitions_Extended, it has no
        /// VariableDeclaration_ or Scoped_ names.
        /// </summary>
        public static class VariableDefinitions_System
        {
            public const string VariableDefinition_Id = "VariableDefinition_Id";
            public const string Variable_Name = "Variable_Name";
            public const string Environment_Id = "Environment_Id";
            public const string Server_Id = "Server_Id";
            public const string ApplicationGroup_Id = "ApplicationGroup_Id";
            public const string Application_Id = "Application_Id";
            public const string Deployable_Id = "Deployable_Id";
            public const string Release_Number = "Release_Number";
            public const string Build_Number = "Build_Number";
            public const string Value_Text = "Value_Text";
            public const string Execution_Id = "Execution_Id";
            public const string Sensitive_Indicator = "Sensitive_Indicator";
            public const string Scope_Code = "Scope_Code";
            public const string Environment_Name = "Environment_Name";
            public const string Server_Name = "Server_Name";
            public const string ApplicationGroup_Name = "ApplicationGroup_Name";
            public const string Application_Name = "Application_Name";
            public const string Deployable_Name = "Deployable_Name";
        }

        /// <summary>
        /// Holds four names, all of which also appear with the same values in
        /// VariableDefinitions_Extended.
        /// </summary>
        public static class Variable_Values
        {
            public const string Variable_Name = "Variable_Name";
            public const string Value_Text = "Value_Text";
            public const string Scope_Code = "Scope_Code";
            public const string Sensitive_Indicator = "Sensitive_Indicator";
        }

        /// <summary>
        /// The Obsolete attribute passes true. WorkflowSteps_Extended holds all five names and adds
        /// thirteen.
        /// </summary>
        [Obsolete("WorkflowSteps is obsolete. Use WorkflowSteps_Extended instead.", true)]
        public static class WorkflowSteps
        {
            public const string Workflow_Id = "Workflow_Id";
            public const string Environment_Id = "Environment_Id";
            public const string Step_Sequence = "Step_Sequence";
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string AutoPromote_Indicator = "AutoPromote_Indicator";
        }

        /// <summary>
        /// Holds eighteen names. The Previous_ and Next_ step sequence and environment names differ
        /// from the unprefixed Step_Sequence and Environment_ names. Next_Step_Sequence,
        /// Next_Environment_Id and Next_Environment_Name carry the same values as in
        /// Builds_Extended.
        /// </summary>
        public static class WorkflowSteps_Extended
        {
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Color_Code = "Color_Code";
            public const string Step_Sequence = "Step_Sequence";
            public const string AutoPromote_Indicator = "AutoPromote_Indicator";
            public const string Environment_Id = "Environment_Id";
            public const string Environment_Name = "Environment_Name";
            public const string Environment_Display_Sequence = "Environment_Display_Sequence";
            public const string DeploymentPlan_Id = "DeploymentPlan_Id";
            public const string DeploymentPlan_Name = "DeploymentPlan_Name";
            public const string Previous_Step_Sequence = "Previous_Step_Sequence";
            public const string Previous_Environment_Id = "Previous_Environment_Id";
            public const string Previous_Environment_Name = "Previous_Environment_Name";
            public const string Next_Step_Sequence = "Next_Step_Sequence";
            public const string Next_Environment_Id = "Next_Environment_Id";
            public const string Next_Environment_Name = "Next_Environment_Name";
            public const string Single_Application_Id = "Single_Application_Id";
            public const string Single_Application_Name = "Single_Application_Name";
        }

        /// <summary>
        /// The Obsolete attribute passes true. Workflows_Extended holds all seventeen names and
        /// adds Build_DeploymentPlan_Name, Releases_Count, InUse_Indicator and the
        /// Single_Application_ pair.
        /// </summary>
        [Obsolete("Workflows is obsolete. Use Workflows_Extended instead.", true)]
        public static class Workflows
        {
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string AutoDeployRelease_Indicator = "AutoDeployRelease_Indicator";
            public const string AllowOutOfSequencePromotions_Indicator = "AllowOutOfSequencePromotions_Indicator";
            public const string AutoCancelReleases_Indicator = "AutoCancelReleases_Indicator";
            public const string AutoIncrementRelease_Indicator = "AutoIncrementRelease_Indicator";
            public const string Build_DeploymentPlan_Id = "Build_DeploymentPlan_Id";
            public const string BuildImporterTemplate_Configuration = "BuildImporterTemplate_Configuration";
            public const string Color_Code = "Color_Code";
            public const string Global_Indicator = "Global_Indicator";
            public const string Build_AutoPromote_Indicator = "Build_AutoPromote_Indicator";
            public const string AllowLocalChanges_Indicator = "AllowLocalChanges_Indicator";
        }

        /// <summary>
        /// Holds twenty-two names. Build_DeploymentPlan_Id differs from the DeploymentPlan_Id of
        /// DeploymentPlans. Build_AutoPromote_Indicator matches BuildExecutions_Extended and
        /// differs from WorkflowSteps_Extended's AutoPromote_Indicator.
        /// </summary>
        public static class Workflows_Extended
        {
            public const string Workflow_Id = "Workflow_Id";
            public const string Workflow_Name = "Workflow_Name";
            public const string Active_Indicator = "Active_Indicator";
            public const string CreatedBy_User_Name = "CreatedBy_User_Name";
            public const string CreatedOn_Date = "CreatedOn_Date";
            public const string ModifiedBy_User_Name = "ModifiedBy_User_Name";
            public const string ModifiedOn_Date = "ModifiedOn_Date";
            public const string AutoIncrementRelease_Indicator = "AutoIncrementRelease_Indicator";
            public const string AutoDeployRelease_Indicator = "AutoDeployRelease_Indicator";
            public const string AllowOutOfSequencePromotions_Indicator = "AllowOutOfSequencePromotions_Indicator";
            public const string AutoCancelReleases_Indicator = "AutoCancelReleases_Indicator";
            public const string Build_DeploymentPlan_Id = "Build_DeploymentPlan_Id";
            public const string Build_DeploymentPlan_Name = "Build_DeploymentPlan_Name";
            public const string BuildImporterTemplate_Configuration = "BuildImporterTemplate_Configuration";
            public const string AllowLocalChanges_Indicator = "AllowLocalChanges_Indicator";
            public const string Releases_Count = "Releases_Count";
            public const string InUse_Indicator = "InUse_Indicator";
            public const string Color_Code = "Color_Code";
            public const string Global_Indicator = "Global_Indicator";
            public const string Single_Application_Id = "Single_Application_Id";
            public const string Single_Application_Name = "Single_Application_Name";
            public const string Build_AutoPromote_Indicator = "Build_AutoPromote_Indicator";
        }
    }
}
