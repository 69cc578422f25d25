#pragma warning disable 1591

namespace Privobex.BuildMaster.Data
{
	public static class StoredProcs
	{
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_EditChangeScript AdminEdit_EditChangeScript(System.Nullable<int> Script_Id, string Script_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_EditChangeScript(Script_Id, Script_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_PurgeArtifact AdminEdit_PurgeArtifact(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, string Artifact_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_PurgeArtifact(Application_Id, Release_Number, Build_Number, Artifact_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_PurgeBuild AdminEdit_PurgeBuild(System.Nullable<int> Application_Id, string Release_Number, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_PurgeBuild(Application_Id, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdateBuildStatus AdminEdit_UpdateBuildStatus(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, string BuildStatus_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdateBuildStatus(Application_Id, Release_Number, Build_Number, BuildStatus_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdateExecutionStatus AdminEdit_UpdateExecutionStatus(System.Nullable<int> Execution_Id, string ExecutionStatus_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdateExecutionStatus(Execution_Id, ExecutionStatus_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdatePromotionStatus AdminEdit_UpdatePromotionStatus(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, string PromotionStatus_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdatePromotionStatus(Application_Id, Release_Number, Build_Number, Environment_Id, PromotionStatus_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdateReleaseStatus AdminEdit_UpdateReleaseStatus(System.Nullable<int> Application_Id, string Release_Number, string ReleaseStatus_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.AdminEdit_UpdateReleaseStatus(Application_Id, Release_Number, ReleaseStatus_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_CreateOrUpdateApplicationGroup ApplicationGroups_CreateOrUpdateApplicationGroup(System.Nullable<int> ApplicationGroup_Id, string ApplicationGroup_Name, string ApplicationGroup_Description, System.Nullable<int> Parent_ApplicationGroup_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_CreateOrUpdateApplicationGroup(ApplicationGroup_Id, ApplicationGroup_Name, ApplicationGroup_Description, Parent_ApplicationGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_DeleteApplicationGroup ApplicationGroups_DeleteApplicationGroup(System.Nullable<int> ApplicationGroup_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_DeleteApplicationGroup(ApplicationGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_GetApplicationGroup ApplicationGroups_GetApplicationGroup(System.Nullable<int> ApplicationGroup_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_GetApplicationGroup(ApplicationGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_GetApplicationGroups ApplicationGroups_GetApplicationGroups()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_GetApplicationGroups();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_GetOrCreateApplicationGroup ApplicationGroups_GetOrCreateApplicationGroup(string ApplicationGroup_Name, System.Nullable<int> ApplicationGroup_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ApplicationGroups_GetOrCreateApplicationGroup(ApplicationGroup_Name, ApplicationGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_AddImportedDeployable Applications_AddImportedDeployable(System.Nullable<int> Deployable_Id, System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_AddImportedDeployable(Deployable_Id, Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_CloneApplication Applications_CloneApplication(System.Nullable<int> Application_Id, string LinkAllActionGroups_Indicator, string LinkAllDeploymentPlans_Indicator, string New_Application_Name, System.Nullable<int> New_Application_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_CloneApplication(Application_Id, LinkAllActionGroups_Indicator, LinkAllDeploymentPlans_Indicator, New_Application_Name, New_Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_CreateApplication Applications_CreateApplication(string Application_Name, string ReleaseNumber_Scheme_Name = null, System.Nullable<int> IssueTracking_Provider_Id = default(System.Nullable<int>), string BuildNumber_Scheme_Name = null, string AllowMultipleActiveReleases_Indicator = null, string AllowMultipleActiveBuilds_Indicator = null, System.Nullable<int> ApplicationGroup_Id = default(System.Nullable<int>), System.Nullable<int> Application_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_CreateApplication(Application_Name, ReleaseNumber_Scheme_Name, IssueTracking_Provider_Id, BuildNumber_Scheme_Name, AllowMultipleActiveReleases_Indicator, AllowMultipleActiveBuilds_Indicator, ApplicationGroup_Id, Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_CreateOrUpdateDeployable Applications_CreateOrUpdateDeployable(System.Nullable<int> Deployable_Id, System.Nullable<int> Application_Id, string Deployable_Name, string DeployableType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_CreateOrUpdateDeployable(Deployable_Id, Application_Id, Deployable_Name, DeployableType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_DeactivateApplication Applications_DeactivateApplication(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_DeactivateApplication(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_DeleteImportedDeployable Applications_DeleteImportedDeployable(System.Nullable<int> Deployable_Id, System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_DeleteImportedDeployable(Deployable_Id, Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_EditApplication Applications_EditApplication(System.Nullable<int> Application_Id, string Application_Name, string Application_Description, System.Nullable<int> ApplicationGroup_Id, string AllowMultipleActiveReleases_Indicator, string AllowMultipleActiveBuilds_Indicator, string VariableSupport_Code, string ReleaseNumber_Scheme_Name, string BuildNumber_Scheme_Name = null, string AlwaysShowDeployables_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_EditApplication(Application_Id, Application_Name, Application_Description, ApplicationGroup_Id, AllowMultipleActiveReleases_Indicator, AllowMultipleActiveBuilds_Indicator, VariableSupport_Code, ReleaseNumber_Scheme_Name, BuildNumber_Scheme_Name, AlwaysShowDeployables_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_FindDeployables Applications_FindDeployables(string SearchTerm_Text, System.Nullable<int> Max_Count)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_FindDeployables(SearchTerm_Text, Max_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetApplication Applications_GetApplication(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetApplication(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetApplications Applications_GetApplications(System.Nullable<int> Application_Count, string IncludeInactive_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetApplications(Application_Count, IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDependentApplications Applications_GetDependentApplications(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDependentApplications(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDeployable Applications_GetDeployable(System.Nullable<int> Deployable_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDeployable(Deployable_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDeployableDependencies Applications_GetDeployableDependencies(System.Nullable<int> Application_Id, System.Nullable<int> Deployable_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDeployableDependencies(Application_Id, Deployable_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDeployables Applications_GetDeployables(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetDeployables(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetImportedDeployables Applications_GetImportedDeployables(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetImportedDeployables(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetNavigationData Applications_GetNavigationData(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetNavigationData(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetSpecifiedApplications Applications_GetSpecifiedApplications(string ApplicationIds_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetSpecifiedApplications(ApplicationIds_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_GetWorkflowSteps Applications_GetWorkflowSteps(System.Nullable<int> Application_Id, string IncludeInactive_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_GetWorkflowSteps(Application_Id, IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_PurgeApplicationData Applications_PurgeApplicationData(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_PurgeApplicationData(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_PurgeDeployableData Applications_PurgeDeployableData(System.Nullable<int> Deployable_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_PurgeDeployableData(Deployable_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_ReactivateApplication Applications_ReactivateApplication(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_ReactivateApplication(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_SearchApplications Applications_SearchApplications(string SearchTerm_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_SearchApplications(SearchTerm_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_SetDashboard Applications_SetDashboard(System.Nullable<int> Application_Id, string Dashboard_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_SetDashboard(Application_Id, Dashboard_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_SetDeployableDependencies Applications_SetDeployableDependencies(System.Nullable<int> Deployable_Id, string DependsOn_Deployables_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_SetDeployableDependencies(Deployable_Id, DependsOn_Deployables_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_SetIssueTracker Applications_SetIssueTracker(System.Nullable<int> Application_Id, System.Nullable<int> IssueTracking_Provider_Id, string IssueTracking_CategoryIdList_Text = null, string IssueTracking_Filter_Configuration = null, string IssueTracking_AllowBuildMasterIssues_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_SetIssueTracker(Application_Id, IssueTracking_Provider_Id, IssueTracking_CategoryIdList_Text, IssueTracking_Filter_Configuration, IssueTracking_AllowBuildMasterIssues_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Applications_ValidateHealth Applications_ValidateHealth(System.Nullable<int> Application_Id, string HasDeployable_Indicator = null, string HasActiveWorkflow_Indicator = null, string HasRelease_Indicator = null, string HasDeploymentPlans_Indicator = null, string Active_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Applications_ValidateHealth(Application_Id, HasDeployable_Indicator, HasActiveWorkflow_Indicator, HasRelease_Indicator, HasDeploymentPlans_Indicator, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Artifacts_CreateOrReplaceArtifact Artifacts_CreateOrReplaceArtifact(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Deployable_Id, string Artifact_Name, System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Artifacts_CreateOrReplaceArtifact(Application_Id, Release_Number, Build_Number, Deployable_Id, Artifact_Name, Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Artifacts_GetArtifact Artifacts_GetArtifact(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, string Artifact_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Artifacts_GetArtifact(Application_Id, Release_Number, Build_Number, Artifact_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Artifacts_GetArtifacts Artifacts_GetArtifacts(System.Nullable<int> Application_Id = default(System.Nullable<int>), string Release_Number = null, string Build_Number = null, System.Nullable<int> Deployable_Id = default(System.Nullable<int>), System.Nullable<int> Artifact_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Artifacts_GetArtifacts(Application_Id, Release_Number, Build_Number, Deployable_Id, Artifact_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Artifacts_GetArtifactsByBuildStatus Artifacts_GetArtifactsByBuildStatus(System.Nullable<int> Application_Id, string Release_Number, string BuildStatus_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Artifacts_GetArtifactsByBuildStatus(Application_Id, Release_Number, BuildStatus_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildMaster_GetAlerts BuildMaster_GetAlerts(string Alerts_Xml = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildMaster_GetAlerts(Alerts_Xml);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildMaster_GetCurrentDateTime BuildMaster_GetCurrentDateTime(System.Nullable<System.DateTime> Current_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildMaster_GetCurrentDateTime(Current_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildMaster_GetUsageInfo BuildMaster_GetUsageInfo(string SqlServerVersion_Text = null, System.Nullable<int> ChangeScripts_Count = default(System.Nullable<int>), System.Nullable<int> AutomatedApprovals_Count = default(System.Nullable<int>), System.Nullable<int> ManualApprovals_Count = default(System.Nullable<int>), System.Nullable<int> Deployables_Count = default(System.Nullable<int>), System.Nullable<int> DeployablesImported_Count = default(System.Nullable<int>), System.Nullable<int> DeployableDependencies_Count = default(System.Nullable<int>), System.Nullable<int> ApplicationsWithIssueTrackers_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildMaster_GetUsageInfo(SqlServerVersion_Text, ChangeScripts_Count, AutomatedApprovals_Count, ManualApprovals_Count, Deployables_Count, DeployablesImported_Count, DeployableDependencies_Count, ApplicationsWithIssueTrackers_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildOutputs_AddOutput BuildOutputs_AddOutput(System.Nullable<int> BuildExecution_PlanAction_Id, string Output_Name, byte[] Output_Bytes, string OutputType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildOutputs_AddOutput(BuildExecution_PlanAction_Id, Output_Name, Output_Bytes, OutputType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildOutputs_GetOutput BuildOutputs_GetOutput(System.Nullable<int> Execution_Id, System.Nullable<int> Output_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildOutputs_GetOutput(Execution_Id, Output_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildOutputs_GetOutputs BuildOutputs_GetOutputs(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildOutputs_GetOutputs(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_AddApproval Builds_AddApproval(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, System.Nullable<int> Approval_Sequence, string User_Name, string GroupNames_List, string Comments_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_AddApproval(Application_Id, Release_Number, Build_Number, Environment_Id, Approval_Sequence, User_Name, GroupNames_List, Comments_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_CompletePromotion Builds_CompletePromotion(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, string StatusOverriddenReason_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_CompletePromotion(Application_Id, Release_Number, Build_Number, Environment_Id, StatusOverriddenReason_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_CreateBuild Builds_CreateBuild(System.Nullable<int> Application_Id, string Release_Number, string PromoteBuild_Indicator, string StartExecution_Indicator, System.Nullable<System.DateTime> ExecutionStart_Date, string Requested_Build_Number, string BuildVariables_Xml, string PromotionVariables_Xml, string ExecutionVariables_Xml, string BuildImporter_Configuration, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_CreateBuild(Application_Id, Release_Number, PromoteBuild_Indicator, StartExecution_Indicator, ExecutionStart_Date, Requested_Build_Number, BuildVariables_Xml, PromotionVariables_Xml, ExecutionVariables_Xml, BuildImporter_Configuration, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_CreateDependentBuilds Builds_CreateDependentBuilds(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<System.DateTime> ExecutionStart_Date = default(System.Nullable<System.DateTime>), string OverrideApprovals_Indicator = null, string Variables_Xml = null, string PromoteFor_Release_Number = null, string ContinueOnFail_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_CreateDependentBuilds(Application_Id, Release_Number, Build_Number, ExecutionStart_Date, OverrideApprovals_Indicator, Variables_Xml, PromoteFor_Release_Number, ContinueOnFail_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_DeployBuild Builds_DeployBuild(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_DeployBuild(Application_Id, Release_Number, Build_Number, Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetBuild Builds_GetBuild(System.Nullable<int> Application_Id, string Release_Number, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetBuild(Application_Id, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetBuilds Builds_GetBuilds(System.Nullable<int> Application_Id, string Release_Number = null, string BuildStatus_Name = null, System.Nullable<int> Build_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetBuilds(Application_Id, Release_Number, BuildStatus_Name, Build_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetDependentPromotions Builds_GetDependentPromotions(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetDependentPromotions(Application_Id, Release_Number, Build_Number, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecution Builds_GetExecution(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecution(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionExtended Builds_GetExecutionExtended(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionExtended(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionLog Builds_GetExecutionLog(System.Nullable<int> Execution_Id = default(System.Nullable<int>), System.Nullable<int> BuildExecution_DeploymentPlan_Id = default(System.Nullable<int>), System.Nullable<int> Original_DeploymentPlanActionGroup_Sequence = default(System.Nullable<int>), System.Nullable<int> BuildExecution_ActionGroupAction_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionLog(Execution_Id, BuildExecution_DeploymentPlan_Id, Original_DeploymentPlanActionGroup_Sequence, BuildExecution_ActionGroupAction_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionLogForActions Builds_GetExecutionLogForActions(string BuildExecution_ActionGroupActions_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionLogForActions(BuildExecution_ActionGroupActions_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutions Builds_GetExecutions(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id = default(System.Nullable<int>), System.Nullable<int> Execution_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutions(Application_Id, Release_Number, Build_Number, Environment_Id, Execution_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionsByServer Builds_GetExecutionsByServer(System.Nullable<int> Server_Id, System.Nullable<int> Execution_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionsByServer(Server_Id, Execution_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionsInProgress Builds_GetExecutionsInProgress(System.Nullable<int> Application_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetExecutionsInProgress(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetPartialExecutionLog Builds_GetPartialExecutionLog(System.Nullable<int> Execution_Id, System.Nullable<int> After_BuildExecution_ActionGroupAction_Id, System.Nullable<int> After_LogEntry_Sequence, string IncludeDebug_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetPartialExecutionLog(Execution_Id, After_BuildExecution_ActionGroupAction_Id, After_LogEntry_Sequence, IncludeDebug_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetPromotion Builds_GetPromotion(System.Nullable<int> Application_ID, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetPromotion(Application_ID, Release_Number, Build_Number, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetPromotions Builds_GetPromotions(System.Nullable<int> Application_ID, string Release_Number, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetPromotions(Application_ID, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_GetRequiredPromotions Builds_GetRequiredPromotions(System.Nullable<int> Application_Id, string Release_Number, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_GetRequiredPromotions(Application_Id, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_InitiateBuildExecution Builds_InitiateBuildExecution(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, System.Nullable<System.DateTime> Start_Date = default(System.Nullable<System.DateTime>), string ContinueFromLastFailed_Indicator = null, string Variables_Xml = null, System.Nullable<int> Execution_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_InitiateBuildExecution(Application_Id, Release_Number, Build_Number, Environment_Id, Start_Date, ContinueFromLastFailed_Indicator, Variables_Xml, Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_PromoteBuild Builds_PromoteBuild(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, string Comments_Text, System.Nullable<System.DateTime> ExecutionStart_Date, string ForcePromotion_Indicator, string DependencyContingent_Indicator, System.Nullable<int> PromoteTo_Environment_Id, string Promotion_Variables_Xml = null, string Execution_Variables_Xml = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_PromoteBuild(Application_Id, Release_Number, Build_Number, Comments_Text, ExecutionStart_Date, ForcePromotion_Indicator, DependencyContingent_Indicator, PromoteTo_Environment_Id, Promotion_Variables_Xml, Execution_Variables_Xml);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_PromoteDependents Builds_PromoteDependents(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<System.DateTime> ExecutionStart_Date, string OverrideApprovals_Indicator, System.Nullable<int> From_Environment_Id, System.Nullable<int> To_Environment_Id, string PromoteFor_Release_Number, string ContinueOnFailedPromote_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_PromoteDependents(Application_Id, Release_Number, Build_Number, ExecutionStart_Date, OverrideApprovals_Indicator, From_Environment_Id, To_Environment_Id, PromoteFor_Release_Number, ContinueOnFailedPromote_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_PurgeBuildData Builds_PurgeBuildData(System.Nullable<int> Application_Id, string Release_Number, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_PurgeBuildData(Application_Id, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_PurgeExecutionLogs Builds_PurgeExecutionLogs(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, string BuildStep_Indicator, System.Nullable<System.DateTime> Before_Date, System.Nullable<long> LogMessagesDeleted_Count = default(System.Nullable<long>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_PurgeExecutionLogs(Application_Id, Release_Number, Build_Number, Environment_Id, BuildStep_Indicator, Before_Date, LogMessagesDeleted_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_RejectBuild Builds_RejectBuild(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, string Rejection_Notes = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_RejectBuild(Application_Id, Release_Number, Build_Number, Rejection_Notes);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Builds_ValidateForPromotion Builds_ValidateForPromotion(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, string Eligible_Indicator, string IneligibleReason_Text, string ForcePromotion_Indicator, string DependencyContingent_Indicator, System.Nullable<int> PromoteTo_Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Builds_ValidateForPromotion(Application_Id, Release_Number, Build_Number, Eligible_Indicator, IneligibleReason_Text, ForcePromotion_Indicator, DependencyContingent_Indicator, PromoteTo_Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateRecurring BuildSchedules_CreateOrUpdateRecurring(System.Nullable<int> Schedule_Id, string Schedule_Name, System.Nullable<int> Application_Id, System.Nullable<int> StartTime_Minutes, System.Nullable<int> EndTime_Minutes, System.Nullable<int> DailyInterval_Minutes, string Recurrence_Type, System.Nullable<int> RecurrenceFrequency_Value, string RecurrenceWeeklyDay_Mask, System.Nullable<int> RecurrenceMonthlyDay_Value, string RecurrenceMonthlyRelativity_Type, string RecurrenceMonthlyRelativityDay_Type, string RecurrenceMonthlyRelativityWeek_Type, System.Nullable<int> RecurrenceMonthlyRelativityWeekDay_Value, string ReleaseFilter_ReleaseType_Code, System.Nullable<int> Releasefilter_Workflow_Id, string BuildImporter_Configuration, string Active_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateRecurring(Schedule_Id, Schedule_Name, Application_Id, StartTime_Minutes, EndTime_Minutes, DailyInterval_Minutes, Recurrence_Type, RecurrenceFrequency_Value, RecurrenceWeeklyDay_Mask, RecurrenceMonthlyDay_Value, RecurrenceMonthlyRelativity_Type, RecurrenceMonthlyRelativityDay_Type, RecurrenceMonthlyRelativityWeek_Type, RecurrenceMonthlyRelativityWeekDay_Value, ReleaseFilter_ReleaseType_Code, Releasefilter_Workflow_Id, BuildImporter_Configuration, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateSchedule BuildSchedules_CreateOrUpdateSchedule(System.Nullable<int> Schedule_Id, string Schedule_Name, System.Nullable<int> Application_Id, string Active_Indicator, string Schedule_Type, System.Nullable<int> StartTime_Minutes, System.Nullable<int> EndTime_Minutes, System.Nullable<int> DailyInterval_Minutes, string Recurrence_Type, System.Nullable<int> RecurrenceFrequency_Value, string RecurrenceWeeklyDay_Mask, System.Nullable<int> RecurrenceMonthlyDay_Value, string RecurrenceMonthlyRelativity_Type, string RecurrenceMonthlyRelativityDay_Type, string RecurrenceMonthlyRelativityWeek_Type, System.Nullable<int> RecurrenceMonthlyRelativityWeekDay_Value, string Url_AllowedIP_CSV, string Url_Username_Text, string Url_Password_Text, string SourceControl_Path_Name, System.Nullable<int> SourceControl_Provider_Id, System.Nullable<int> SourceControl_QuietPeriod_Minutes, string ReleaseFilter_ReleaseType_Code, System.Nullable<int> Releasefilter_Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateSchedule(Schedule_Id, Schedule_Name, Application_Id, Active_Indicator, Schedule_Type, StartTime_Minutes, EndTime_Minutes, DailyInterval_Minutes, Recurrence_Type, RecurrenceFrequency_Value, RecurrenceWeeklyDay_Mask, RecurrenceMonthlyDay_Value, RecurrenceMonthlyRelativity_Type, RecurrenceMonthlyRelativityDay_Type, RecurrenceMonthlyRelativityWeek_Type, RecurrenceMonthlyRelativityWeekDay_Value, Url_AllowedIP_CSV, Url_Username_Text, Url_Password_Text, SourceControl_Path_Name, SourceControl_Provider_Id, SourceControl_QuietPeriod_Minutes, ReleaseFilter_ReleaseType_Code, Releasefilter_Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateSCMTriggered BuildSchedules_CreateOrUpdateSCMTriggered(System.Nullable<int> Schedule_Id, string Schedule_Name, System.Nullable<int> Application_Id, string SourceControl_Path_Name, System.Nullable<int> SourceControl_Provider_Id, System.Nullable<int> SourceControl_QuietPeriod_Minutes, string ReleaseFilter_ReleaseType_Code, System.Nullable<int> Releasefilter_Workflow_Id, string Active_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateSCMTriggered(Schedule_Id, Schedule_Name, Application_Id, SourceControl_Path_Name, SourceControl_Provider_Id, SourceControl_QuietPeriod_Minutes, ReleaseFilter_ReleaseType_Code, Releasefilter_Workflow_Id, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateURLTriggered BuildSchedules_CreateOrUpdateURLTriggered(System.Nullable<int> Schedule_Id, string Schedule_Name, System.Nullable<int> Application_Id, string Url_AllowedIP_CSV, string Url_Username_Text, string Url_Password_Text, string ReleaseFilter_ReleaseType_Code, System.Nullable<int> Releasefilter_Workflow_Id, string BuildImporter_Configuration, string Active_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_CreateOrUpdateURLTriggered(Schedule_Id, Schedule_Name, Application_Id, Url_AllowedIP_CSV, Url_Username_Text, Url_Password_Text, ReleaseFilter_ReleaseType_Code, Releasefilter_Workflow_Id, BuildImporter_Configuration, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_DeleteBuildSchedule BuildSchedules_DeleteBuildSchedule(System.Nullable<int> Schedule_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_DeleteBuildSchedule(Schedule_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_GetBuildSchedule BuildSchedules_GetBuildSchedule(System.Nullable<int> Schedule_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_GetBuildSchedule(Schedule_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_GetBuildSchedules BuildSchedules_GetBuildSchedules(System.Nullable<int> Application_Id = default(System.Nullable<int>), string Active_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_GetBuildSchedules(Application_Id, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_SetLastExecutionDate BuildSchedules_SetLastExecutionDate(System.Nullable<int> Schedule_Id, System.Nullable<System.DateTime> LastExecution_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_SetLastExecutionDate(Schedule_Id, LastExecution_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_SetVariableDefinition BuildSchedules_SetVariableDefinition(System.Nullable<int> Schedule_Id, System.Nullable<int> VariableDeclaration_Id, string Value_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildSchedules_SetVariableDefinition(Schedule_Id, VariableDeclaration_Id, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetAllGroups BuildTestResults_GetAllGroups()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetAllGroups();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestGroupResults BuildTestResults_GetTestGroupResults(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestGroupResults(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestGroupResultsForBuild BuildTestResults_GetTestGroupResultsForBuild(System.Nullable<int> Application_Id, string Release_Number, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestGroupResultsForBuild(Application_Id, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestHistory BuildTestResults_GetTestHistory(string Test_Name, string Group_Name, System.Nullable<int> Application_Id, string TestStatus_Code, System.Nullable<int> Row_Count)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestHistory(Test_Name, Group_Name, Application_Id, TestStatus_Code, Row_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestLog BuildTestResults_GetTestLog(System.Nullable<int> Execution_Id, string Group_Name, System.Nullable<int> Test_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestLog(Execution_Id, Group_Name, Test_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestResults BuildTestResults_GetTestResults(System.Nullable<int> Execution_Id, string Group_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_GetTestResults(Execution_Id, Group_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_RecordTestResult BuildTestResults_RecordTestResult(System.Nullable<int> Execution_Id, string Group_Name, string Test_Name, string TestStatus_Code, string TestResult_Text, System.Nullable<System.DateTime> TestStarted_Date, System.Nullable<System.DateTime> TestEnded_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.BuildTestResults_RecordTestResult(Execution_Id, Group_Name, Test_Name, TestStatus_Code, TestResult_Text, TestStarted_Date, TestEnded_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControlPerformances_GetReleaseSummary ChangeControlPerformances_GetReleaseSummary(System.Nullable<int> ChangeControl_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControlPerformances_GetReleaseSummary(ChangeControl_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_CreateOrUpdateChangeControl ChangeControls_CreateOrUpdateChangeControl(System.Nullable<int> ChangeControl_Id, string ChangeControl_Name, System.Nullable<int> Application_Id, string Release_Number, string Group_Name, string Description_Text, string Principal_Name, string PrincipalType_Code, string PerformanceType_Code, string Active_Indicator, string Environments_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_CreateOrUpdateChangeControl(ChangeControl_Id, ChangeControl_Name, Application_Id, Release_Number, Group_Name, Description_Text, Principal_Name, PrincipalType_Code, PerformanceType_Code, Active_Indicator, Environments_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_DeleteChangeControl ChangeControls_DeleteChangeControl(System.Nullable<int> ChangeControl_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_DeleteChangeControl(ChangeControl_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_GetChangeControl ChangeControls_GetChangeControl(System.Nullable<int> ChangeControl_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_GetChangeControl(ChangeControl_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_GetChangeControlPerformances ChangeControls_GetChangeControlPerformances(System.Nullable<int> Application_Id, System.Nullable<int> ChangeControl_Id, string Release_Number, string IncludeInactive_Indicator, System.Nullable<int> Environment_Id, System.Nullable<int> Row_Count)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_GetChangeControlPerformances(Application_Id, ChangeControl_Id, Release_Number, IncludeInactive_Indicator, Environment_Id, Row_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_GetChangeControls ChangeControls_GetChangeControls(System.Nullable<int> Application_Id, string Release_Number, string IncludeInactive_Indicator, System.Nullable<int> ChangeControl_Count)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_GetChangeControls(Application_Id, Release_Number, IncludeInactive_Indicator, ChangeControl_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_PerformChangeControl ChangeControls_PerformChangeControl(System.Nullable<int> ChangeControl_Id, System.Nullable<int> Environment_Id, string Notes_Text, System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ChangeControls_PerformChangeControl(ChangeControl_Id, Environment_Id, Notes_Text, Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Configuration_GetConfiguration Configuration_GetConfiguration()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Configuration_GetConfiguration();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Configuration_GetInternalValue Configuration_GetInternalValue(string Key_Name, string Value_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Configuration_GetInternalValue(Key_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Configuration_GetValue Configuration_GetValue(string Scope_Name, string Key_Name, string Value_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Configuration_GetValue(Scope_Name, Key_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Configuration_SetValue Configuration_SetValue(string Scope_Name, string Key_Name, string Value_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Configuration_SetValue(Scope_Name, Key_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Configuration_SetValueWithoutEvent Configuration_SetValueWithoutEvent(string Scope_Name, string Key_Name, string Value_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Configuration_SetValueWithoutEvent(Scope_Name, Key_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_CreateConfigurationFile ConfigurationFiles_CreateConfigurationFile(System.Nullable<int> ConfigurationFile_Id, System.Nullable<int> Deployable_Id, string FilePath_Text, string ConfigurationFile_Name, string Description_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_CreateConfigurationFile(ConfigurationFile_Id, Deployable_Id, FilePath_Text, ConfigurationFile_Name, Description_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_CreateConfigurationFileInstance ConfigurationFiles_CreateConfigurationFileInstance(System.Nullable<int> ConfigurationFile_Id, string Instance_Name, System.Nullable<int> Environment_Id, string Template_Indicator, string Template_Instance_Name, string TransformType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_CreateConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, Environment_Id, Template_Indicator, Template_Instance_Name, TransformType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_CreateConfigurationFileVersions ConfigurationFiles_CreateConfigurationFileVersions(System.Nullable<int> ConfigurationFile_Id, string ConfigurationFiles_Xml, string ReleaseNumbers_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_CreateConfigurationFileVersions(ConfigurationFile_Id, ConfigurationFiles_Xml, ReleaseNumbers_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_DeployConfigurationFile ConfigurationFiles_DeployConfigurationFile(System.Nullable<int> ConfigurationFileDeployment_Id, System.Nullable<int> Execution_Id, System.Nullable<int> ConfigurationFile_Id, string Instance_Name, System.Nullable<int> Version_Number, System.Nullable<int> Server_Id, string DeployedTo_Path, string DeployedBy_User_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_DeployConfigurationFile(ConfigurationFileDeployment_Id, Execution_Id, ConfigurationFile_Id, Instance_Name, Version_Number, Server_Id, DeployedTo_Path, DeployedBy_User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_FillVersionGaps ConfigurationFiles_FillVersionGaps(System.Nullable<int> ConfigurationFile_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_FillVersionGaps(ConfigurationFile_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFile ConfigurationFiles_GetConfigurationFile(System.Nullable<int> ConfigurationFile_Id, string IncludeInactiveInstances_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFile(ConfigurationFile_Id, IncludeInactiveInstances_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFileDeployments ConfigurationFiles_GetConfigurationFileDeployments(System.Nullable<int> Application_Id, System.Nullable<int> ConfigurationFile_Id = default(System.Nullable<int>), System.Nullable<int> Deployable_Id = default(System.Nullable<int>), string Instance_Name = null, System.Nullable<int> Server_Id = default(System.Nullable<int>), System.Nullable<int> File_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFileDeployments(Application_Id, ConfigurationFile_Id, Deployable_Id, Instance_Name, Server_Id, File_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFileInstances ConfigurationFiles_GetConfigurationFileInstances(System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> Deployable_Id = default(System.Nullable<int>), string Active_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFileInstances(Application_Id, Deployable_Id, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFiles ConfigurationFiles_GetConfigurationFiles(System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> Deployable_Id = default(System.Nullable<int>), string IncludeInactive_Indicator = null, string IncludeInstances_Indicator = null, string IncludeVersions_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFiles(Application_Id, Deployable_Id, IncludeInactive_Indicator, IncludeInstances_Indicator, IncludeVersions_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFileVersion ConfigurationFiles_GetConfigurationFileVersion(System.Nullable<int> ConfigurationFile_Id, string Instance_Name = null, System.Nullable<int> Version_Number = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_GetConfigurationFileVersion(ConfigurationFile_Id, Instance_Name, Version_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_PurgeConfigurationFile ConfigurationFiles_PurgeConfigurationFile(System.Nullable<int> ConfigurationFile_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_PurgeConfigurationFile(ConfigurationFile_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_PurgeConfigurationFileInstance ConfigurationFiles_PurgeConfigurationFileInstance(System.Nullable<int> ConfigurationFile_Id, string Instance_Name, string UnlinkTemplate_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_PurgeConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, UnlinkTemplate_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_UpdateConfigurationFile ConfigurationFiles_UpdateConfigurationFile(System.Nullable<int> ConfigurationFile_Id, string Active_Indicator, string ConfigurationFile_Name, string FilePath_Text, string Description_Text, System.Nullable<int> Deployable_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_UpdateConfigurationFile(ConfigurationFile_Id, Active_Indicator, ConfigurationFile_Name, FilePath_Text, Description_Text, Deployable_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_UpdateConfigurationFileInstance ConfigurationFiles_UpdateConfigurationFileInstance(System.Nullable<int> ConfigurationFile_Id, string Instance_Name, System.Nullable<int> Environment_Id, string Active_Indicator, string Template_Instance_Name, string TransformType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ConfigurationFiles_UpdateConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, Environment_Id, Active_Indicator, Template_Instance_Name, TransformType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_CreateDashboard Dashboards_CreateDashboard(System.Nullable<int> Application_Id, string User_Name, string DashboardScope_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_CreateDashboard(Application_Id, User_Name, DashboardScope_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_CreateOrUpdateGadget Dashboards_CreateOrUpdateGadget(System.Nullable<int> Gadget_Id, System.Nullable<int> Dashboard_Id, System.Nullable<int> Dashboard_Zone, System.Nullable<int> Display_Sequence, string DashboardGadget_Name, string DashboardGadget_Description, string DashboardGadget_Configuration)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_CreateOrUpdateGadget(Gadget_Id, Dashboard_Id, Dashboard_Zone, Display_Sequence, DashboardGadget_Name, DashboardGadget_Description, DashboardGadget_Configuration);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_DeleteGadget Dashboards_DeleteGadget(System.Nullable<int> Gadget_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_DeleteGadget(Gadget_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetApplications Dashboards_GetApplications(System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> ApplicationGroup_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetApplications(Application_Id, ApplicationGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetDashboard Dashboards_GetDashboard(System.Nullable<int> Application_Id, string DashboardScope_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetDashboard(Application_Id, DashboardScope_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetGadget Dashboards_GetGadget(System.Nullable<int> Gadget_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetGadget(Gadget_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetGadgets Dashboards_GetGadgets(System.Nullable<int> Dashboard_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_GetGadgets(Dashboard_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Dashboards_ResequenceGadget Dashboards_ResequenceGadget(System.Nullable<int> Gadget_Id, System.Nullable<int> New_Display_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Dashboards_ResequenceGadget(Gadget_Id, New_Display_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_AddDatabaseProvider DatabaseChangeScripts_AddDatabaseProvider(System.Nullable<int> Provider_Id, System.Nullable<int> Application_Id, System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_AddDatabaseProvider(Provider_Id, Application_Id, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_CreateNewChangeScript DatabaseChangeScripts_CreateNewChangeScript(System.Nullable<int> Application_Id, string Release_Number, System.Nullable<int> Deployable_Id, string Script_Name, string Script_Text, string Active_Indicator, System.Nullable<int> Script_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_CreateNewChangeScript(Application_Id, Release_Number, Deployable_Id, Script_Name, Script_Text, Active_Indicator, Script_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_DeleteChangeScript DatabaseChangeScripts_DeleteChangeScript(System.Nullable<int> Script_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_DeleteChangeScript(Script_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_DeleteDatabaseProvider DatabaseChangeScripts_DeleteDatabaseProvider(System.Nullable<int> Provider_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_DeleteDatabaseProvider(Provider_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_EditChangeScript DatabaseChangeScripts_EditChangeScript(System.Nullable<int> Application_Id, System.Nullable<int> Script_Id, string Release_Number, System.Nullable<int> Deployable_Id, string Script_Name, string Active_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_EditChangeScript(Application_Id, Script_Id, Release_Number, Deployable_Id, Script_Name, Active_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetChangeScript DatabaseChangeScripts_GetChangeScript(System.Nullable<int> Application_Id, System.Nullable<int> Script_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetChangeScript(Application_Id, Script_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetChangeScripts DatabaseChangeScripts_GetChangeScripts(System.Nullable<int> Application_Id, string Release_Number = null, string IncludeInactive_Indicator = null, System.Nullable<int> DatabaseChangeScript_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetChangeScripts(Application_Id, Release_Number, IncludeInactive_Indicator, DatabaseChangeScript_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseChangeScriptExecution DatabaseChangeScripts_GetDatabaseChangeScriptExecution(System.Nullable<int> ScriptExecution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseChangeScriptExecution(ScriptExecution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseChangeScriptExecutions DatabaseChangeScripts_GetDatabaseChangeScriptExecutions(System.Nullable<int> Script_Id, System.Nullable<int> Application_Id, string IncludeInactive_Indicator, string Release_Number, string Success_Indicator, System.Nullable<int> RowsToReturn_Count, System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseChangeScriptExecutions(Script_Id, Application_Id, IncludeInactive_Indicator, Release_Number, Success_Indicator, RowsToReturn_Count, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseProvider DatabaseChangeScripts_GetDatabaseProvider(System.Nullable<int> Provider_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseProvider(Provider_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseProviders DatabaseChangeScripts_GetDatabaseProviders(System.Nullable<int> Application_Id, System.Nullable<int> Environment_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_GetDatabaseProviders(Application_Id, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_LogExecution DatabaseChangeScripts_LogExecution(System.Nullable<int> Script_Id, string Success_Indicator, string Log_Text, System.Nullable<int> Execution_Id, System.Nullable<int> Provider_Id, System.Nullable<int> ScriptExecution_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.DatabaseChangeScripts_LogExecution(Script_Id, Success_Indicator, Log_Text, Execution_Id, Provider_Id, ScriptExecution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_AddOrRemoveServer Environments_AddOrRemoveServer(System.Nullable<int> Server_Id, System.Nullable<int> Environment_Id, string AddOrRemove_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_AddOrRemoveServer(Server_Id, Environment_Id, AddOrRemove_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_AddOrRemoveServerFromGroup Environments_AddOrRemoveServerFromGroup(System.Nullable<int> Server_Id, System.Nullable<int> ServerGroup_Server_Id, string AddOrRemove_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_AddOrRemoveServerFromGroup(Server_Id, ServerGroup_Server_Id, AddOrRemove_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateAutomaticRequirement Environments_CreateOrUpdateAutomaticRequirement(System.Nullable<int> Environment_Id, string Requirement_Description, string Requirement_Configuration, System.Nullable<int> Requirement_Sequence = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateAutomaticRequirement(Environment_Id, Requirement_Description, Requirement_Configuration, Requirement_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateEnvironment Environments_CreateOrUpdateEnvironment(System.Nullable<int> Environment_Id, string Environment_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateEnvironment(Environment_Id, Environment_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateManualRequirement Environments_CreateOrUpdateManualRequirement(System.Nullable<int> Environment_Id, string Principal_Name, string RequirementType_Code, string Requirement_Description, System.Nullable<int> RequiredInGroup_Count = default(System.Nullable<int>), System.Nullable<int> Requirement_Sequence = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateManualRequirement(Environment_Id, Principal_Name, RequirementType_Code, Requirement_Description, RequiredInGroup_Count, Requirement_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateServer Environments_CreateOrUpdateServer(System.Nullable<int> Server_Id, string Server_Name, string ServerType_Code, string Agent_Configuration, string Active_Indicator, string EnvironmentIds_Csv = null, string ServerIdsInGroup_Csv = null, string LogServerErrors_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_CreateOrUpdateServer(Server_Id, Server_Name, ServerType_Code, Agent_Configuration, Active_Indicator, EnvironmentIds_Csv, ServerIdsInGroup_Csv, LogServerErrors_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_DeleteEnvironment Environments_DeleteEnvironment(System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_DeleteEnvironment(Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_DeleteServer Environments_DeleteServer(System.Nullable<int> Server_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_DeleteServer(Server_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_GetEnvironment Environments_GetEnvironment(System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_GetEnvironment(Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_GetEnvironments Environments_GetEnvironments(System.Nullable<int> Application_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_GetEnvironments(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_GetEnvironmentsAndServers Environments_GetEnvironmentsAndServers(string IncludeInactive_Environments_Indicator, string IncludeInactive_Servers_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_GetEnvironmentsAndServers(IncludeInactive_Environments_Indicator, IncludeInactive_Servers_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_GetServer Environments_GetServer(System.Nullable<int> Server_Id, System.Nullable<int> LogMessage_Count)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_GetServer(Server_Id, LogMessage_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_GetServers Environments_GetServers(string IncludeInactive_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_GetServers(IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_GetServersInGroup Environments_GetServersInGroup(System.Nullable<int> ServerGroup_Server_Id, string IncludeInactive_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_GetServersInGroup(ServerGroup_Server_Id, IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_ResequenceEnvironment Environments_ResequenceEnvironment(System.Nullable<int> Environment_Id, System.Nullable<int> New_Environment_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_ResequenceEnvironment(Environment_Id, New_Environment_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_SetRestrictedServer Environments_SetRestrictedServer(System.Nullable<int> Server_Id, string Restricted_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_SetRestrictedServer(Server_Id, Restricted_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_UndeleteEnvironment Environments_UndeleteEnvironment(System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_UndeleteEnvironment(Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_UpdateEnvironmentServers Environments_UpdateEnvironmentServers(System.Nullable<int> Environment_Id, string ServerIdsInEnvironment_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_UpdateEnvironmentServers(Environment_Id, ServerIdsInEnvironment_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_UpdateServerGroupServers Environments_UpdateServerGroupServers(System.Nullable<int> ServerGroup_Server_Id, string ServerIdsInGroup_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_UpdateServerGroupServers(ServerGroup_Server_Id, ServerIdsInGroup_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Environments_UpdateServerStatus Environments_UpdateServerStatus(System.Nullable<int> Server_Id, string ServerStatus_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Environments_UpdateServerStatus(Server_Id, ServerStatus_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.EventListeners_CreateOrUpdateEventListeners EventListeners_CreateOrUpdateEventListeners(string EventListener_Description, string EventListener_Configuration, string Owner_User_Name, string Active_Indicator, System.Nullable<int> WorkflowStep_Workflow_Id, System.Nullable<int> WorkflowStep_Environment_Id, System.Nullable<int> BuildStep_Workflow_Id, string EventCodeList_Csv, string ApplicationIdList_Csv, string ApplicationGroupIdList_Csv, string EnvironmentIdList_Csv, System.Nullable<int> EventListener_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.EventListeners_CreateOrUpdateEventListeners(EventListener_Description, EventListener_Configuration, Owner_User_Name, Active_Indicator, WorkflowStep_Workflow_Id, WorkflowStep_Environment_Id, BuildStep_Workflow_Id, EventCodeList_Csv, ApplicationIdList_Csv, ApplicationGroupIdList_Csv, EnvironmentIdList_Csv, EventListener_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.EventListeners_DeleteEventListener EventListeners_DeleteEventListener(System.Nullable<int> EventListener_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.EventListeners_DeleteEventListener(EventListener_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.EventListeners_GetEventListener EventListeners_GetEventListener(System.Nullable<int> EventListener_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.EventListeners_GetEventListener(EventListener_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.EventListeners_GetEventListeners EventListeners_GetEventListeners(string Owner_User_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.EventListeners_GetEventListeners(Owner_User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Events_GetEventListeners Events_GetEventListeners(System.Nullable<System.DateTime> From_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Events_GetEventListeners(From_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Events_GetEventOccurence Events_GetEventOccurence(System.Nullable<int> EventOccurence_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Events_GetEventOccurence(EventOccurence_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Events_GetEventOccurences Events_GetEventOccurences(System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> Event_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Events_GetEventOccurences(Application_Id, Event_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Events_GetNotifiers Events_GetNotifiers(System.Nullable<System.DateTime> From_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Events_GetNotifiers(From_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_AddLogEntry Executions_AddLogEntry(System.Nullable<int> Execution_Id, System.Nullable<int> Scope_Sequence, System.Nullable<int> LogEntry_Level, byte[] LogEntry_Text, System.Nullable<System.DateTime> LogEntry_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_AddLogEntry(Execution_Id, Scope_Sequence, LogEntry_Level, LogEntry_Text, LogEntry_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_AppendActionLog Executions_AppendActionLog(System.Nullable<int> BuildExecution_PlanAction_Id, System.Nullable<int> LogEntry_Level, string LogEntry_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_AppendActionLog(BuildExecution_PlanAction_Id, LogEntry_Level, LogEntry_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginAction Executions_BeginAction(System.Nullable<int> BuildExecution_DeploymentPlan_Id, System.Nullable<int> DeploymentPlanActionGroup_Sequence, System.Nullable<int> Action_Sequence, string Server_Name, System.Nullable<int> Attempt_Sequence, string VariableValues_Xml, string ExecutionAction_Description, System.Nullable<int> BuildExecution_ActionGroupAction_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginAction(BuildExecution_DeploymentPlan_Id, DeploymentPlanActionGroup_Sequence, Action_Sequence, Server_Name, Attempt_Sequence, VariableValues_Xml, ExecutionAction_Description, BuildExecution_ActionGroupAction_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginDeploymentPlan Executions_BeginDeploymentPlan(System.Nullable<int> Execution_Id, System.Nullable<int> DeploymentPlan_Id, System.Nullable<int> InitiatedBy_BuildExecution_ActionGroupAction_Id = default(System.Nullable<int>), System.Nullable<int> BuildExecution_DeploymentPlan_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginDeploymentPlan(Execution_Id, DeploymentPlan_Id, InitiatedBy_BuildExecution_ActionGroupAction_Id, BuildExecution_DeploymentPlan_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginDeploymentPlanActionGroup Executions_BeginDeploymentPlanActionGroup(System.Nullable<int> BuildExecution_DeploymentPlan_Id, System.Nullable<int> DeploymentPlanActionGroup_Id, System.Nullable<int> Deployable_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginDeploymentPlanActionGroup(BuildExecution_DeploymentPlan_Id, DeploymentPlanActionGroup_Id, Deployable_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginExecution Executions_BeginExecution(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_BeginExecution(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_CancelExecution Executions_CancelExecution(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_CancelExecution(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_CompleteAction Executions_CompleteAction(System.Nullable<int> BuildExecution_ActionGroupAction_Id, string ExecutionStatus_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_CompleteAction(BuildExecution_ActionGroupAction_Id, ExecutionStatus_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_CompleteExecution Executions_CompleteExecution(System.Nullable<int> Execution_Id, string ExecutionStatus_Name, System.Nullable<long> Duration_Ticks = default(System.Nullable<long>), string ReexecutionState_Xml = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_CompleteExecution(Execution_Id, ExecutionStatus_Name, Duration_Ticks, ReexecutionState_Xml);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_CompleteLogScope Executions_CompleteLogScope(System.Nullable<int> Execution_Id, System.Nullable<int> Scope_Sequence, System.Nullable<System.DateTime> End_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_CompleteLogScope(Execution_Id, Scope_Sequence, End_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_CreateLogScope Executions_CreateLogScope(System.Nullable<int> Execution_Id, byte[] Scope_Name, System.Nullable<int> Parent_Scope_Sequence, System.Nullable<System.DateTime> Start_Date, System.Nullable<int> Scope_Sequence = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_CreateLogScope(Execution_Id, Scope_Name, Parent_Scope_Sequence, Start_Date, Scope_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_CreateOrUpdateManualAction Executions_CreateOrUpdateManualAction(System.Nullable<int> Execution_Id, string CompletedBy_User_Name, string AssignedTo_Principal_Name, string Task_Name, string Task_Description = null, System.Nullable<int> ManualAction_Sequence = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_CreateOrUpdateManualAction(Execution_Id, CompletedBy_User_Name, AssignedTo_Principal_Name, Task_Name, Task_Description, ManualAction_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_FailExecutingPlans Executions_FailExecutingPlans()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_FailExecutingPlans();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetEstimatedDuration Executions_GetEstimatedDuration(System.Nullable<int> DeploymentPlan_Id, byte[] RunContextHash_Bytes)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetEstimatedDuration(DeploymentPlan_Id, RunContextHash_Bytes);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetExecutionLogScopes Executions_GetExecutionLogScopes(System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetExecutionLogScopes(Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetExecutionsPendingCancellation Executions_GetExecutionsPendingCancellation()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetExecutionsPendingCancellation();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetExecutionsToExecute Executions_GetExecutionsToExecute()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetExecutionsToExecute();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetLogEntries Executions_GetLogEntries(System.Nullable<int> Execution_Id, System.Nullable<int> Scope_Sequence, System.Nullable<int> Minimum_Scope_HighestLogEntry_Level, string IncludeDebug_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetLogEntries(Execution_Id, Scope_Sequence, Minimum_Scope_HighestLogEntry_Level, IncludeDebug_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetManualActionsInProgress Executions_GetManualActionsInProgress(System.Nullable<int> Application_Id = default(System.Nullable<int>), string AssignedTo_Principal_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetManualActionsInProgress(Application_Id, AssignedTo_Principal_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetPartialExecutionLog Executions_GetPartialExecutionLog(System.Nullable<int> Execution_Id, System.Nullable<int> Minimum_LogEntry_Sequence, string IncludeDebug_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetPartialExecutionLog(Execution_Id, Minimum_LogEntry_Sequence, IncludeDebug_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_GetVariableValues Executions_GetVariableValues(System.Nullable<int> BuildExecution_ActionGroupAction_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_GetVariableValues(BuildExecution_ActionGroupAction_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_IsManualActionComplete Executions_IsManualActionComplete(System.Nullable<int> Execution_Id, System.Nullable<int> ManualAction_Sequence, string CompletedBy_User_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_IsManualActionComplete(Execution_Id, ManualAction_Sequence, CompletedBy_User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_SetRunContextHash Executions_SetRunContextHash(System.Nullable<int> Execution_Id, byte[] RunContextHash_Bytes)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_SetRunContextHash(Execution_Id, RunContextHash_Bytes);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Executions_SetVariableValue Executions_SetVariableValue(System.Nullable<int> BuildExecution_ActionGroupAction_Id, string Variable_Name, string Value_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Executions_SetVariableValue(BuildExecution_ActionGroupAction_Id, Variable_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_DeleteConfiguration ExtensionConfiguration_DeleteConfiguration(System.Nullable<int> ExtensionConfiguration_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_DeleteConfiguration(ExtensionConfiguration_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_GetConfiguration ExtensionConfiguration_GetConfiguration(string QualifiedType_Name, string Profile_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_GetConfiguration(QualifiedType_Name, Profile_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_GetConfigurationById ExtensionConfiguration_GetConfigurationById(System.Nullable<int> ExtensionConfiguration_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_GetConfigurationById(ExtensionConfiguration_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_GetConfigurations ExtensionConfiguration_GetConfigurations(string QualifiedType_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_GetConfigurations(QualifiedType_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_SaveConfiguration ExtensionConfiguration_SaveConfiguration(System.Nullable<int> ExtensionConfiguration_Id, string QualifiedType_Name, string Profile_Name, string Extension_Configuration, string Default_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.ExtensionConfiguration_SaveConfiguration(ExtensionConfiguration_Id, QualifiedType_Name, Profile_Name, Extension_Configuration, Default_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_CloseIssue Issues_CloseIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_CloseIssue(Application_Id, Issue_Id, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_CreateIssue Issues_CreateIssue(System.Nullable<int> Application_Id, string Release_Number, string Type_Text, string Title_Text, string Description_Text, string Closed_Indicator, string Build_Number = null, string CreatedBy_User_Name = null, System.Nullable<System.DateTime> CreatedOn_Date = default(System.Nullable<System.DateTime>), string IssueTracker_IssueId_Text = null, string IssueTracker_IssueStatus_Text = null, System.Nullable<System.DateTime> IssueTracker_LastSync_Date = default(System.Nullable<System.DateTime>), string IssueTracker_IssueUrl_Text = null, System.Nullable<int> Issue_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_CreateIssue(Application_Id, Release_Number, Type_Text, Title_Text, Description_Text, Closed_Indicator, Build_Number, CreatedBy_User_Name, CreatedOn_Date, IssueTracker_IssueId_Text, IssueTracker_IssueStatus_Text, IssueTracker_LastSync_Date, IssueTracker_IssueUrl_Text, Issue_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_DeleteIssue Issues_DeleteIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_DeleteIssue(Application_Id, Issue_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_GetIssue Issues_GetIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_GetIssue(Application_Id, Issue_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_GetIssues Issues_GetIssues(System.Nullable<int> Application_Id, string Release_Number = null, string Build_Number = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_GetIssues(Application_Id, Release_Number, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_GetIssueTypes Issues_GetIssueTypes()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_GetIssueTypes();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_ReopenIssue Issues_ReopenIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id, string Build_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_ReopenIssue(Application_Id, Issue_Id, Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Issues_UpdateIssue Issues_UpdateIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id, string Release_Number, string Type_Text = null, string Title_Text = null, string Description_Text = null, string Closed_Indicator = null, string IssueTracker_IssueStatus_Text = null, string IssueTracker_IssueUrl_Text = null, System.Nullable<System.DateTime> IssueTracker_LastSync_Date = default(System.Nullable<System.DateTime>), string OpenedOn_Original_Build_Number = null, string ClosedOn_Original_Build_Number = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Issues_UpdateIssue(Application_Id, Issue_Id, Release_Number, Type_Text, Title_Text, Description_Text, Closed_Indicator, IssueTracker_IssueStatus_Text, IssueTracker_IssueUrl_Text, IssueTracker_LastSync_Date, OpenedOn_Original_Build_Number, ClosedOn_Original_Build_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_ActivateLicenseKey LicenseKeys_ActivateLicenseKey(string LicenseKey_Text, string ActivationCode_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_ActivateLicenseKey(LicenseKey_Text, ActivationCode_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_AddLicenseKey LicenseKeys_AddLicenseKey(string LicenseKey_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_AddLicenseKey(LicenseKey_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_DeleteLicenseKey LicenseKeys_DeleteLicenseKey(string LicenseKey_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_DeleteLicenseKey(LicenseKey_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_GetLicenseKeys LicenseKeys_GetLicenseKeys()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LicenseKeys_GetLicenseKeys();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LogMessages_AddMessage LogMessages_AddMessage(string Message_Text, System.Nullable<int> Message_Level = default(System.Nullable<int>), string Category_Name = null, byte[] Details_Bytes = null, System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> Schedule_Id = default(System.Nullable<int>), System.Nullable<int> Requirement_Id = default(System.Nullable<int>), System.Nullable<int> Provider_Id = default(System.Nullable<int>), System.Nullable<int> EventListener_Id = default(System.Nullable<int>), System.Nullable<int> Server_Id = default(System.Nullable<int>), string ShowNotification_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LogMessages_AddMessage(Message_Text, Message_Level, Category_Name, Details_Bytes, Application_Id, Schedule_Id, Requirement_Id, Provider_Id, EventListener_Id, Server_Id, ShowNotification_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LogMessages_DeleteMessages LogMessages_DeleteMessages(System.Nullable<int> LogMessage_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LogMessages_DeleteMessages(LogMessage_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LogMessages_GetCategories LogMessages_GetCategories()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LogMessages_GetCategories();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LogMessages_GetMessage LogMessages_GetMessage(System.Nullable<int> LogMessage_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LogMessages_GetMessage(LogMessage_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.LogMessages_GetMessages LogMessages_GetMessages(System.Nullable<int> Row_Count, System.Nullable<int> Message_Level = default(System.Nullable<int>), string Category_Name = null, System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> Schedule_Id = default(System.Nullable<int>), System.Nullable<int> Requirement_Id = default(System.Nullable<int>), System.Nullable<int> Provider_Id = default(System.Nullable<int>), System.Nullable<int> EventListener_Id = default(System.Nullable<int>), System.Nullable<int> Server_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.LogMessages_GetMessages(Row_Count, Message_Level, Category_Name, Application_Id, Schedule_Id, Requirement_Id, Provider_Id, EventListener_Id, Server_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Notifiers_CreateOrUpdateNotifier Notifiers_CreateOrUpdateNotifier(System.Nullable<int> Notifier_Id, string Notifier_Name, string Notifier_Description, string Notifier_Configuration, string Owner_User_Name, string Active_Indicator, string EventCodeList_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Notifiers_CreateOrUpdateNotifier(Notifier_Id, Notifier_Name, Notifier_Description, Notifier_Configuration, Owner_User_Name, Active_Indicator, EventCodeList_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Notifiers_DeleteNotifier Notifiers_DeleteNotifier(System.Nullable<int> Notifier_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Notifiers_DeleteNotifier(Notifier_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Notifiers_GetNotifier Notifiers_GetNotifier(System.Nullable<int> Notifier_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Notifiers_GetNotifier(Notifier_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Notifiers_GetNotifiers Notifiers_GetNotifiers(string Owner_User_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Notifiers_GetNotifiers(Owner_User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_ChangeActionGroup Plans_ChangeActionGroup(System.Nullable<int> DeploymentPlanActionGroup_Id, System.Nullable<int> Action_Sequence, System.Nullable<int> New_DeploymentPlanActionGroup_Id, System.Nullable<int> New_Action_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_ChangeActionGroup(DeploymentPlanActionGroup_Id, Action_Sequence, New_DeploymentPlanActionGroup_Id, New_Action_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_ChangeActionGroupDeploymentPlan Plans_ChangeActionGroupDeploymentPlan(System.Nullable<int> DeploymentPlanActionGroup_Id, System.Nullable<int> New_DeploymentPlan_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_ChangeActionGroupDeploymentPlan(DeploymentPlanActionGroup_Id, New_DeploymentPlan_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_CloneDeploymentPlans Plans_CloneDeploymentPlans(string DeploymentPlanCloneData_Xml, string NewDeploymentPlanIdsCsv = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_CloneDeploymentPlans(DeploymentPlanCloneData_Xml, NewDeploymentPlanIdsCsv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_CreateDeploymentPlanActionGroup Plans_CreateDeploymentPlanActionGroup(System.Nullable<int> DeploymentPlan_Id = default(System.Nullable<int>), string Deployable_Name = null, System.Nullable<int> Deployable_Application_Id = default(System.Nullable<int>), System.Nullable<int> DeploymentPlanActionGroup_Sequence = default(System.Nullable<int>), System.Nullable<int> Server_Id = default(System.Nullable<int>), string Server_Variable_Name = null, string Active_Indicator = null, string ActionGroup_Name = null, string ActionGroup_Description = null, string Predicate_Configuration = null, System.Nullable<int> DeploymentPlanActionGroup_Id = default(System.Nullable<int>), System.Nullable<int> ActionGroup_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_CreateDeploymentPlanActionGroup(DeploymentPlan_Id, Deployable_Name, Deployable_Application_Id, DeploymentPlanActionGroup_Sequence, Server_Id, Server_Variable_Name, Active_Indicator, ActionGroup_Name, ActionGroup_Description, Predicate_Configuration, DeploymentPlanActionGroup_Id, ActionGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_CreateOrUpdateAction Plans_CreateOrUpdateAction(System.Nullable<int> ActionGroup_Id = default(System.Nullable<int>), System.Nullable<int> Action_Sequence = default(System.Nullable<int>), System.Nullable<int> Server_Id = default(System.Nullable<int>), string Server_Variable_Name = null, string Long_Description = null, string ResumeNextOnFailure_Indicator = null, string Action_Configuration = null, string Short_Description = null, string Active_Indicator = null, System.Nullable<int> Retry_Count = default(System.Nullable<int>), string LogFailureAsWarning_Indicator = null, System.Nullable<int> Target_Server_Id = default(System.Nullable<int>), string Target_Server_Variable_Name = null, System.Nullable<int> ExtensionConfiguration_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_CreateOrUpdateAction(ActionGroup_Id, Action_Sequence, Server_Id, Server_Variable_Name, Long_Description, ResumeNextOnFailure_Indicator, Action_Configuration, Short_Description, Active_Indicator, Retry_Count, LogFailureAsWarning_Indicator, Target_Server_Id, Target_Server_Variable_Name, ExtensionConfiguration_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_CreateOrUpdateDeploymentPlan Plans_CreateOrUpdateDeploymentPlan(string DeploymentPlan_Name, string AllowLocalChanges_Indicator = null, System.Nullable<int> DeploymentPlan_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_CreateOrUpdateDeploymentPlan(DeploymentPlan_Name, AllowLocalChanges_Indicator, DeploymentPlan_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_DeleteAction Plans_DeleteAction(System.Nullable<int> DeploymentPlanActionGroup_Id, System.Nullable<int> Action_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_DeleteAction(DeploymentPlanActionGroup_Id, Action_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_DeleteDeploymentPlan Plans_DeleteDeploymentPlan(System.Nullable<int> DeploymentPlan_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_DeleteDeploymentPlan(DeploymentPlan_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_DeleteDeploymentPlanActionGroup Plans_DeleteDeploymentPlanActionGroup(System.Nullable<int> DeploymentPlanActionGroup_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_DeleteDeploymentPlanActionGroup(DeploymentPlanActionGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetAction Plans_GetAction(System.Nullable<int> ActionGroup_Id, System.Nullable<int> Action_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetAction(ActionGroup_Id, Action_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetActionGroup Plans_GetActionGroup(System.Nullable<int> ActionGroup_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetActionGroup(ActionGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetActionGroups Plans_GetActionGroups()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetActionGroups();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetDeploymentPlan Plans_GetDeploymentPlan(System.Nullable<int> DeploymentPlan_Id, string IncludeActionUsage_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetDeploymentPlan(DeploymentPlan_Id, IncludeActionUsage_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetDeploymentPlanActionGroup Plans_GetDeploymentPlanActionGroup(System.Nullable<int> DeploymentPlanActionGroup_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetDeploymentPlanActionGroup(DeploymentPlanActionGroup_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetDeploymentPlans Plans_GetDeploymentPlans(string IncludeAnonymous_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetDeploymentPlans(IncludeAnonymous_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetGlobalDeploymentPlans Plans_GetGlobalDeploymentPlans()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetGlobalDeploymentPlans();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_GetMostCommonActions Plans_GetMostCommonActions(System.Nullable<int> MostRecent_Count)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_GetMostCommonActions(MostRecent_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_ResequenceAction Plans_ResequenceAction(System.Nullable<int> DeploymentPlanActionGroup_Id, System.Nullable<int> Action_Sequence, System.Nullable<int> New_Action_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_ResequenceAction(DeploymentPlanActionGroup_Id, Action_Sequence, New_Action_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_ResequenceActionGroup Plans_ResequenceActionGroup(System.Nullable<int> DeploymentPlanActionGroup_Id, System.Nullable<int> New_DeploymentPlanActionGroup_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_ResequenceActionGroup(DeploymentPlanActionGroup_Id, New_DeploymentPlanActionGroup_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_SetOtterScript Plans_SetOtterScript(System.Nullable<int> DeploymentPlan_Id, byte[] OtterScript_Bytes)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_SetOtterScript(DeploymentPlan_Id, OtterScript_Bytes);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_UpdateActionGroup Plans_UpdateActionGroup(System.Nullable<int> ActionGroup_Id, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, System.Nullable<int> Server_Id, string Server_Variable_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_UpdateActionGroup(ActionGroup_Id, ActionGroup_Name, ActionGroup_Description, Predicate_Configuration, Server_Id, Server_Variable_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Plans_UpdateDeploymentPlanActionGroup Plans_UpdateDeploymentPlanActionGroup(System.Nullable<int> DeploymentPlanActionGroup_Id, string Active_Indicator, string ActionGroup_Name, string ActionGroup_Description, string Predicate_Configuration, System.Nullable<int> Server_Id, string Server_Variable_Name, string Deployable_Name, System.Nullable<int> Deployable_Application_Id, string Iterate_Servers_Indicator, string Iterate_Deployables_Indicator, string Parallel_Indicator, System.Nullable<int> OnSuccess_DeploymentPlanActionGroup_Id, System.Nullable<int> OnFailure_DeploymentPlanActionGroup_Id, string OnFailure_Continue_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Plans_UpdateDeploymentPlanActionGroup(DeploymentPlanActionGroup_Id, Active_Indicator, ActionGroup_Name, ActionGroup_Description, Predicate_Configuration, Server_Id, Server_Variable_Name, Deployable_Name, Deployable_Application_Id, Iterate_Servers_Indicator, Iterate_Deployables_Indicator, Parallel_Indicator, OnSuccess_DeploymentPlanActionGroup_Id, OnFailure_DeploymentPlanActionGroup_Id, OnFailure_Continue_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_AddApproval Promotions_AddApproval(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, System.Nullable<int> Requirement_Id, string User_Name = null, string Comments_Text = null, System.Nullable<int> Approval_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_AddApproval(Application_Id, Release_Number, Build_Number, Environment_Id, Requirement_Id, User_Name, Comments_Text, Approval_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_CreateOrUpdateRequirement Promotions_CreateOrUpdateRequirement(System.Nullable<int> Environment_Id, string Requirement_Description, System.Nullable<int> Workflow_Id = default(System.Nullable<int>), string Principal_Name = null, System.Nullable<int> RequiredInGroup_Count = default(System.Nullable<int>), string Requirement_Configuration = null, System.Nullable<int> Requirement_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_CreateOrUpdateRequirement(Environment_Id, Requirement_Description, Workflow_Id, Principal_Name, RequiredInGroup_Count, Requirement_Configuration, Requirement_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_DeleteApproval Promotions_DeleteApproval(System.Nullable<int> Approval_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_DeleteApproval(Approval_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_DeleteRequirement Promotions_DeleteRequirement(System.Nullable<int> Requirement_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_DeleteRequirement(Requirement_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetApprovalsReceived Promotions_GetApprovalsReceived(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, System.Nullable<int> Approval_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetApprovalsReceived(Application_Id, Release_Number, Build_Number, Environment_Id, Approval_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetRequirement Promotions_GetRequirement(System.Nullable<int> Requirement_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetRequirement(Requirement_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetRequirements Promotions_GetRequirements(System.Nullable<int> Environment_Id, System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetRequirements(Environment_Id, Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetRequirementsToVerify Promotions_GetRequirementsToVerify(System.Nullable<int> Application_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetRequirementsToVerify(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetScheduled Promotions_GetScheduled(System.Nullable<int> Application_Id = default(System.Nullable<int>), string Release_Number = null, string Build_Number = null, System.Nullable<int> Environment_Id = default(System.Nullable<int>), System.Nullable<System.DateTime> Before_Date = default(System.Nullable<System.DateTime>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_GetScheduled(Application_Id, Release_Number, Build_Number, Environment_Id, Before_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_InvalidateApprovals Promotions_InvalidateApprovals(System.Nullable<int> Workflow_Id, System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_InvalidateApprovals(Workflow_Id, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_SchedulePromotion Promotions_SchedulePromotion(System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, System.Nullable<System.DateTime> PromoteOn_Date)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_SchedulePromotion(Application_Id, Release_Number, Build_Number, Environment_Id, PromoteOn_Date);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Promotions_SetAutomaticRequirementStatus Promotions_SetAutomaticRequirementStatus(System.Nullable<int> Requirement_Id, System.Nullable<int> Application_Id, string Release_Number, string Build_Number, System.Nullable<int> Environment_Id, string Applicable_Indicator, string Met_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Promotions_SetAutomaticRequirementStatus(Requirement_Id, Application_Id, Release_Number, Build_Number, Environment_Id, Applicable_Indicator, Met_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Providers_CreateOrUpdateProvider Providers_CreateOrUpdateProvider(System.Nullable<int> Provider_Id, string ProviderType_Code, System.Nullable<int> ExecuteOn_Server_Id, string Provider_Name, string Provider_Description, string Provider_Configuration, string Internal_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Providers_CreateOrUpdateProvider(Provider_Id, ProviderType_Code, ExecuteOn_Server_Id, Provider_Name, Provider_Description, Provider_Configuration, Internal_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Providers_DeleteProvider Providers_DeleteProvider(System.Nullable<int> Provider_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Providers_DeleteProvider(Provider_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Providers_GetProvider Providers_GetProvider(System.Nullable<int> Provider_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Providers_GetProvider(Provider_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Providers_GetProviders Providers_GetProviders(string ProviderType_Code = null, System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> Environment_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Providers_GetProviders(ProviderType_Code, Application_Id, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_CancelRelease Releases_CancelRelease(System.Nullable<int> Application_Id, string Release_Number, string CancelledReason_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_CancelRelease(Application_Id, Release_Number, CancelledReason_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_CreateOrUpdateRelease Releases_CreateOrUpdateRelease(System.Nullable<int> Application_Id, string Release_Number, System.Nullable<int> Workflow_Id, System.Nullable<System.DateTime> Target_Date, string Release_Name, string Notes_Text, string DeployableIds_Xml)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_CreateOrUpdateRelease(Application_Id, Release_Number, Workflow_Id, Target_Date, Release_Name, Notes_Text, DeployableIds_Xml);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_CreateOrUpdateReleaseNote Releases_CreateOrUpdateReleaseNote(System.Nullable<int> Application_ID, string Release_Number, System.Nullable<int> ReleaseNote_Sequence, string Build_Number, System.Nullable<int> Environment_Id, string Notes_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_CreateOrUpdateReleaseNote(Application_ID, Release_Number, ReleaseNote_Sequence, Build_Number, Environment_Id, Notes_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_DeleteReleaseNote Releases_DeleteReleaseNote(System.Nullable<int> Application_ID, string Release_Number, System.Nullable<int> ReleaseNote_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_DeleteReleaseNote(Application_ID, Release_Number, ReleaseNote_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetBuildExecutions Releases_GetBuildExecutions(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetBuildExecutions(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetDependentReleases Releases_GetDependentReleases(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetDependentReleases(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetNextReleaseNumber Releases_GetNextReleaseNumber(System.Nullable<int> Application_Id, string Next_Release_Number = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetNextReleaseNumber(Application_Id, Next_Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetRelease Releases_GetRelease(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetRelease(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseDeployables Releases_GetReleaseDeployables(System.Nullable<int> Application_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseDeployables(Application_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseNote Releases_GetReleaseNote(System.Nullable<int> Application_ID, string Release_Number, System.Nullable<int> ReleaseNote_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseNote(Application_ID, Release_Number, ReleaseNote_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseNotes Releases_GetReleaseNotes(System.Nullable<int> Application_ID, string Release_Number, string Build_Number = null, System.Nullable<int> Environment_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseNotes(Application_ID, Release_Number, Build_Number, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleases Releases_GetReleases(System.Nullable<int> Application_Id, string ReleaseStatus_Name = null, System.Nullable<int> Release_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleases(Application_Id, ReleaseStatus_Name, Release_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseSlim Releases_GetReleaseSlim(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleaseSlim(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleasesSlim Releases_GetReleasesSlim(System.Nullable<int> Application_Id, string ReleaseStatus_Name = null, System.Nullable<int> Release_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetReleasesSlim(Application_Id, ReleaseStatus_Name, Release_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetRequiredPromotions Releases_GetRequiredPromotions(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetRequiredPromotions(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_GetSortableReleaseNumber Releases_GetSortableReleaseNumber(System.Nullable<int> Application_Id, string Release_Number, System.Nullable<decimal> Release_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_GetSortableReleaseNumber(Application_Id, Release_Number, Release_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_PurgeReleaseData Releases_PurgeReleaseData(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_PurgeReleaseData(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_ReleaseExists Releases_ReleaseExists(System.Nullable<int> Application_Id, string Release_Number, string ReleaseExists_Indicator = null, string NewerDeployedReleaseExists_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_ReleaseExists(Application_Id, Release_Number, ReleaseExists_Indicator, NewerDeployedReleaseExists_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_ResequenceRelease Releases_ResequenceRelease(System.Nullable<int> Application_Id, System.Nullable<int> Release_Sequence, System.Nullable<int> Replaced_Release_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_ResequenceRelease(Application_Id, Release_Sequence, Replaced_Release_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_SetConfigurationFileVersion Releases_SetConfigurationFileVersion(System.Nullable<int> Application_Id, string Release_Number, System.Nullable<int> ConfigurationFile_Id, System.Nullable<int> Version_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_SetConfigurationFileVersion(Application_Id, Release_Number, ConfigurationFile_Id, Version_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Releases_UnCancelRelease Releases_UnCancelRelease(System.Nullable<int> Application_Id, string Release_Number)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Releases_UnCancelRelease(Application_Id, Release_Number);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_BeginPurge RetentionPolicies_BeginPurge(System.Nullable<int> RetentionPolicy_Id, string Original_RetentionPolicy_Name, System.Nullable<int> RetentionPoliciesPurgeHistoryEntry_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_BeginPurge(RetentionPolicy_Id, Original_RetentionPolicy_Name, RetentionPoliciesPurgeHistoryEntry_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_CreateOrUpdateRetentionPolicy RetentionPolicies_CreateOrUpdateRetentionPolicy(string RetentionPolicy_Name, string PurgeType_Code, System.Nullable<int> PurgeIn_Application_Id, System.Nullable<int> PurgeIn_ApplicationGroup_Id, string PurgeIn_OnlyDeployedReleases_Indicator, string PurgeIn_OnlyRejectedBuilds_Indicator, string PurgeOrphanedArtifacts_Indicator, System.Nullable<int> PurgeIn_Workflow_Id, System.Nullable<int> PurgeIn_Environment_Id, string PurgeIn_BuildStep_Indicator, System.Nullable<int> Retention_Count, System.Nullable<long> Retention_Size, System.Nullable<int> Retention_Days_Count, System.Nullable<int> PurgeWindow_Start_Minutes, System.Nullable<int> PurgeWindow_Duration_Minutes, string Active_Indicator, System.Nullable<int> RetentionPolicy_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_CreateOrUpdateRetentionPolicy(RetentionPolicy_Name, PurgeType_Code, PurgeIn_Application_Id, PurgeIn_ApplicationGroup_Id, PurgeIn_OnlyDeployedReleases_Indicator, PurgeIn_OnlyRejectedBuilds_Indicator, PurgeOrphanedArtifacts_Indicator, PurgeIn_Workflow_Id, PurgeIn_Environment_Id, PurgeIn_BuildStep_Indicator, Retention_Count, Retention_Size, Retention_Days_Count, PurgeWindow_Start_Minutes, PurgeWindow_Duration_Minutes, Active_Indicator, RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_DeleteRetentionPolicy RetentionPolicies_DeleteRetentionPolicy(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_DeleteRetentionPolicy(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_EndPurge RetentionPolicies_EndPurge(System.Nullable<int> RetentionPoliciesPurgeHistoryEntry_Id, byte[] LogText_Bytes)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_EndPurge(RetentionPoliciesPurgeHistoryEntry_Id, LogText_Bytes);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetArtifactsToPurge RetentionPolicies_GetArtifactsToPurge(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetArtifactsToPurge(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetBuildCount RetentionPolicies_GetBuildCount(System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> ApplicationGroup_Id = default(System.Nullable<int>), System.Nullable<int> Build_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetBuildCount(Application_Id, ApplicationGroup_Id, Build_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetBuildsToPurge RetentionPolicies_GetBuildsToPurge(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetBuildsToPurge(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetBuildsWithLogsToPurge RetentionPolicies_GetBuildsWithLogsToPurge(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetBuildsWithLogsToPurge(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetPurgeHistory RetentionPolicies_GetPurgeHistory(System.Nullable<int> RetentionPolicy_Id = default(System.Nullable<int>), System.Nullable<int> Max_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetPurgeHistory(RetentionPolicy_Id, Max_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetPurgeLog RetentionPolicies_GetPurgeLog(System.Nullable<int> RetentionPoliciesPurgeHistoryEntry_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetPurgeLog(RetentionPoliciesPurgeHistoryEntry_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetReleaseCount RetentionPolicies_GetReleaseCount(System.Nullable<int> Application_Id = default(System.Nullable<int>), System.Nullable<int> ApplicationGroup_Id = default(System.Nullable<int>), System.Nullable<int> Release_Count = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetReleaseCount(Application_Id, ApplicationGroup_Id, Release_Count);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetReleasesToPurge RetentionPolicies_GetReleasesToPurge(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetReleasesToPurge(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetRetentionPolicies RetentionPolicies_GetRetentionPolicies(string Include_Inactive)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetRetentionPolicies(Include_Inactive);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetRetentionPolicy RetentionPolicies_GetRetentionPolicy(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_GetRetentionPolicy(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_PurgeNow RetentionPolicies_PurgeNow(System.Nullable<int> RetentionPolicy_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.RetentionPolicies_PurgeNow(RetentionPolicy_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateOrUpdateParameter Scripts_CreateOrUpdateParameter(System.Nullable<int> Script_Id, string Parameter_Name, string ParameterType_Code, string DefaultValue_Text, string Description_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateOrUpdateParameter(Script_Id, Parameter_Name, ParameterType_Code, DefaultValue_Text, Description_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateOrUpdateScript Scripts_CreateOrUpdateScript(System.Nullable<int> Script_Id, string Script_Name, string Description_Text, string ScriptType_Code, string Active_Indicator, string AutoSync_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateOrUpdateScript(Script_Id, Script_Name, Description_Text, ScriptType_Code, Active_Indicator, AutoSync_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateOrUpdateVariable Scripts_CreateOrUpdateVariable(System.Nullable<int> Script_Id, string ScriptVariable_Name, string Value_Text)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateOrUpdateVariable(Script_Id, ScriptVariable_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateVersion Scripts_CreateVersion(System.Nullable<int> Version_Number, System.Nullable<int> Script_Id, byte[] Script_Bytes)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_CreateVersion(Version_Number, Script_Id, Script_Bytes);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_DeleteParameter Scripts_DeleteParameter(System.Nullable<int> Script_Id, string Parameter_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_DeleteParameter(Script_Id, Parameter_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_DeleteScript Scripts_DeleteScript(System.Nullable<int> Script_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_DeleteScript(Script_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_DeleteVariable Scripts_DeleteVariable(System.Nullable<int> Script_Id, string ScriptVariable_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_DeleteVariable(Script_Id, ScriptVariable_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_GetScript Scripts_GetScript(System.Nullable<int> Script_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_GetScript(Script_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_GetScripts Scripts_GetScripts(string ScriptType_Code, string IncludeInactive_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_GetScripts(ScriptType_Code, IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Scripts_GetScriptTypeUsage Scripts_GetScriptTypeUsage()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Scripts_GetScriptTypeUsage();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_AddNamedUser Security_AddNamedUser(string User_Name, string UserClassType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_AddNamedUser(User_Name, UserClassType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_AddPrivilege Security_AddPrivilege(System.Nullable<int> Privilege_Id, System.Nullable<int> UserDirectory_Id, string Principal_Name, string PrincipalType_Code, System.Nullable<int> Role_Id, System.Nullable<int> ApplicationGroup_Id, System.Nullable<int> Application_Id, System.Nullable<int> Environment_Id, string PrivilegeType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_AddPrivilege(Privilege_Id, UserDirectory_Id, Principal_Name, PrincipalType_Code, Role_Id, ApplicationGroup_Id, Application_Id, Environment_Id, PrivilegeType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_CreateOrUpdateRole Security_CreateOrUpdateRole(System.Nullable<int> Role_Id, string Role_Name, string Tasks_Csv)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_CreateOrUpdateRole(Role_Id, Role_Name, Tasks_Csv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_DeleteRole Security_DeleteRole(System.Nullable<int> Role_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_DeleteRole(Role_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetNamedUser Security_GetNamedUser(string User_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetNamedUser(User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetNamedUsers Security_GetNamedUsers()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetNamedUsers();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetOrAddAnonymousRole Security_GetOrAddAnonymousRole(string Tasks_Csv, System.Nullable<int> Role_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetOrAddAnonymousRole(Tasks_Csv, Role_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetPrivileges Security_GetPrivileges(System.Nullable<int> UserDirectory_Id, string PrincipalType_Code = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetPrivileges(UserDirectory_Id, PrincipalType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetRole Security_GetRole(System.Nullable<int> Role_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetRole(Role_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetRoles Security_GetRoles(string IncludeAnonymous_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetRoles(IncludeAnonymous_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetTasks Security_GetTasks()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetTasks();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_GetUserClassCounts Security_GetUserClassCounts()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_GetUserClassCounts();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_RemoveNamedUser Security_RemoveNamedUser(string User_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_RemoveNamedUser(User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_RemovePrivilege Security_RemovePrivilege(System.Nullable<int> Privilege_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_RemovePrivilege(Privilege_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_UpdateUserClassType Security_UpdateUserClassType(string User_Name, string UserClassType_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_UpdateUserClassType(User_Name, UserClassType_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Security_UserIsNamed Security_UserIsNamed(string User_Name, string UserIsNamed_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Security_UserIsNamed(User_Name, UserIsNamed_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.UserConfiguration_GetUserConfiguration UserConfiguration_GetUserConfiguration(string User_Name = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.UserConfiguration_GetUserConfiguration(User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.UserConfiguration_GetValue UserConfiguration_GetValue(string User_Name, string Key_Name, string Value_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.UserConfiguration_GetValue(User_Name, Key_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.UserConfiguration_SetValue UserConfiguration_SetValue(string User_Name, string Key_Name, string Value_Text = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.UserConfiguration_SetValue(User_Name, Key_Name, Value_Text);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.UserDirectories_CreateOrUpdateDirectory UserDirectories_CreateOrUpdateDirectory(string UserDirectory_Name, string UserDirectory_Configuration, System.Nullable<int> UserDirectory_Id = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.UserDirectories_CreateOrUpdateDirectory(UserDirectory_Name, UserDirectory_Configuration, UserDirectory_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.UserDirectories_GetDirectories UserDirectories_GetDirectories()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.UserDirectories_GetDirectories();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_CreateOrUpdateGroup Users_CreateOrUpdateGroup(string Group_Name, string Users_Xml)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_CreateOrUpdateGroup(Group_Name, Users_Xml);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_CreateOrUpdateUser Users_CreateOrUpdateUser(string User_Name, string Display_Name, string Email_Address, string Groups_Xml, string ChangePasswordOnLogin_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_CreateOrUpdateUser(User_Name, Display_Name, Email_Address, Groups_Xml, ChangePasswordOnLogin_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_DeleteGroup Users_DeleteGroup(string Group_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_DeleteGroup(Group_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_DeleteUser Users_DeleteUser(string User_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_DeleteUser(User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_GetGroups Users_GetGroups()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_GetGroups();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_GetUser Users_GetUser(string User_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_GetUser(User_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_GetUsers Users_GetUsers()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_GetUsers();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_GetUsersInGroup Users_GetUsersInGroup(string Group_Name)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_GetUsersInGroup(Group_Name);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_SearchGroups Users_SearchGroups(string Group_Name, string PerformWildcardSearch_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_SearchGroups(Group_Name, PerformWildcardSearch_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_SearchUsers Users_SearchUsers(string User_Name, string Display_Name, string Email_Address, string PerformWildcardSearch_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_SearchUsers(User_Name, Display_Name, Email_Address, PerformWildcardSearch_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_SetPassword Users_SetPassword(string User_Name, byte[] Password_Bytes, byte[] Salt_Bytes, string ClearChangePasswordOnLogin_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_SetPassword(User_Name, Password_Bytes, Salt_Bytes, ClearChangePasswordOnLogin_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Users_ValidateLogin Users_ValidateLogin(string User_Name, string Password_Text, string Validated_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Users_ValidateLogin(User_Name, Password_Text, Validated_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_CreateOrUpdateVariableDeclaration Variables_CreateOrUpdateVariableDeclaration(System.Nullable<int> VariableDeclaration_Id, string Variable_Name, string Scope_Code, System.Nullable<int> Scoped_Application_Id, System.Nullable<int> Scoped_Environment_Id, string Required_Indicator, string Variable_Configuration, string DefaultValue_Text, string Sensitive_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_CreateOrUpdateVariableDeclaration(VariableDeclaration_Id, Variable_Name, Scope_Code, Scoped_Application_Id, Scoped_Environment_Id, Required_Indicator, Variable_Configuration, DefaultValue_Text, Sensitive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_CreateOrUpdateVariableDefinition Variables_CreateOrUpdateVariableDefinition(string Variable_Name, System.Nullable<int> Environment_Id, System.Nullable<int> Server_Id, System.Nullable<int> ApplicationGroup_Id, System.Nullable<int> Application_Id, System.Nullable<int> Deployable_Id, string Release_Number, string Build_Number, System.Nullable<int> Execution_Id, string Value_Text, string Sensitive_Indicator)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_CreateOrUpdateVariableDefinition(Variable_Name, Environment_Id, Server_Id, ApplicationGroup_Id, Application_Id, Deployable_Id, Release_Number, Build_Number, Execution_Id, Value_Text, Sensitive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_DeleteVariableDeclaration Variables_DeleteVariableDeclaration(System.Nullable<int> VariableDeclaration_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_DeleteVariableDeclaration(VariableDeclaration_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_DeleteVariableDefinition Variables_DeleteVariableDefinition(System.Nullable<int> VariableDefinition_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_DeleteVariableDefinition(VariableDefinition_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_GetSystemVariableDefinitions Variables_GetSystemVariableDefinitions()
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_GetSystemVariableDefinitions();
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDeclaration Variables_GetVariableDeclaration(System.Nullable<int> VariableDeclaration_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDeclaration(VariableDeclaration_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDeclarations Variables_GetVariableDeclarations(string Scope_Code, System.Nullable<int> Scoped_Application_Id, System.Nullable<int> Scoped_Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDeclarations(Scope_Code, Scoped_Application_Id, Scoped_Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDefinition Variables_GetVariableDefinition(System.Nullable<int> VariableDefinition_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDefinition(VariableDefinition_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDefinitions Variables_GetVariableDefinitions(System.Nullable<int> Environment_Id, System.Nullable<int> Server_Id, System.Nullable<int> ApplicationGroup_Id, System.Nullable<int> Application_Id, System.Nullable<int> Deployable_Id, string Release_Number, string Build_Number, System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableDefinitions(Environment_Id, Server_Id, ApplicationGroup_Id, Application_Id, Deployable_Id, Release_Number, Build_Number, Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableValues Variables_GetVariableValues(System.Nullable<int> Environment_Id, System.Nullable<int> Server_Id, System.Nullable<int> ApplicationGroup_Id, System.Nullable<int> Application_Id, System.Nullable<int> Deployable_Id, string Release_Number, string Build_Number, System.Nullable<int> Execution_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Variables_GetVariableValues(Environment_Id, Server_Id, ApplicationGroup_Id, Application_Id, Deployable_Id, Release_Number, Build_Number, Execution_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_AssignGlobalWorkflowToApplication Workflows_AssignGlobalWorkflowToApplication(System.Nullable<int> Application_Id, System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_AssignGlobalWorkflowToApplication(Application_Id, Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_CloneWorkflow Workflows_CloneWorkflow(string WorkflowCloneData_Xml, string NewWorkflowIdsCsv = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_CloneWorkflow(WorkflowCloneData_Xml, NewWorkflowIdsCsv);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_CreateOrUpdateWorkflow Workflows_CreateOrUpdateWorkflow(System.Nullable<int> Workflow_Id, System.Nullable<int> Application_Id, string Workflow_Name, string Active_Indicator = null, string AutoIncrementRelease_Indicator = null, string AutoDeployRelease_Indicator = null, string AllowOutOfSequencePromotions_Indicator = null, string AutoCancelReleases_Indicator = null, string Color_Code = null, string Build_AutoPromote_Indicator = null, string AllowLocalChanges_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_CreateOrUpdateWorkflow(Workflow_Id, Application_Id, Workflow_Name, Active_Indicator, AutoIncrementRelease_Indicator, AutoDeployRelease_Indicator, AllowOutOfSequencePromotions_Indicator, AutoCancelReleases_Indicator, Color_Code, Build_AutoPromote_Indicator, AllowLocalChanges_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_CreateOrUpdateWorkflowStep Workflows_CreateOrUpdateWorkflowStep(System.Nullable<int> Workflow_Id, System.Nullable<int> Environment_Id, System.Nullable<int> DeploymentPlan_Id, string AutoPromote_Indicator, System.Nullable<int> Step_Sequence = default(System.Nullable<int>))
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_CreateOrUpdateWorkflowStep(Workflow_Id, Environment_Id, DeploymentPlan_Id, AutoPromote_Indicator, Step_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_DeleteApplicationWorkflow Workflows_DeleteApplicationWorkflow(System.Nullable<int> Application_Id, System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_DeleteApplicationWorkflow(Application_Id, Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_DeleteStep Workflows_DeleteStep(System.Nullable<int> Workflow_Id, System.Nullable<int> Step_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_DeleteStep(Workflow_Id, Step_Sequence);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_DeleteWorkflow Workflows_DeleteWorkflow(System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_DeleteWorkflow(Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetGlobalWorkflows Workflows_GetGlobalWorkflows(string IncludeInactive_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetGlobalWorkflows(IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetWorkflow Workflows_GetWorkflow(System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetWorkflow(Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetWorkflows Workflows_GetWorkflows(System.Nullable<int> Application_Id = default(System.Nullable<int>), string IncludeGlobal_Indicator = null, string IncludeInactive_Indicator = null)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetWorkflows(Application_Id, IncludeGlobal_Indicator, IncludeInactive_Indicator);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetWorkflowStep Workflows_GetWorkflowStep(System.Nullable<int> Workflow_Id, System.Nullable<int> Environment_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_GetWorkflowStep(Workflow_Id, Environment_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_MakeGlobal Workflows_MakeGlobal(System.Nullable<int> Workflow_Id)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_MakeGlobal(Workflow_Id);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_MoveApproval Workflows_MoveApproval(System.Nullable<int> Workflow_Id, System.Nullable<int> Environment_Id, System.Nullable<int> Approval_Sequence, string Direction_Code)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_MoveApproval(Workflow_Id, Environment_Id, Approval_Sequence, Direction_Code);
		}
		
		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_MoveWorkflowStep Workflows_MoveWorkflowStep(System.Nullable<int> Workflow_Id, System.Nullable<int> Step_Sequence, System.Nullable<int> New_Step_Sequence)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_MoveWorkflowStep(Workflow_Id, Step_Sequence, New_Step_Sequence);
		}

		public static Privobex.BuildMaster.Data.StoredProcedures.Workflows_SetBuildStep Workflows_SetBuildStep(System.Nullable<int> Workflow_Id, System.Nullable<int> Build_DeploymentPlan_Id, string BuildImporterTemplate_Configuration)
		{
			return new Privobex.BuildMaster.Data.StoredProcedures.Workflows_SetBuildStep(Workflow_Id, Build_DeploymentPlan_Id, BuildImporterTemplate_Configuration);
		}
	}
}
#pragma warning restore 1591
