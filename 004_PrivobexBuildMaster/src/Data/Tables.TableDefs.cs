namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Row types of the older StoredProcedures wrappers, from the column lists of TableDefs.
    /// </summary>
    public static partial class Tables
    {
		public partial class ActionGroupActions_Extended
		{
			public System.Nullable<System.Int32> ActionGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Action_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Server_Id
			{
				get;
				set;
			}

			public System.String Long_Description
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ResumeNextOnFailure_Indicator
			{
				get;
				set;
			}

			public System.String Action_Configuration
			{
				get;
				set;
			}

			public System.String Short_Description
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Retry_Count
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator LogFailureAsWarning_Indicator
			{
				get;
				set;
			}

			public System.String Server_Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Target_Server_Id
			{
				get;
				set;
			}

			public System.String Target_Server_Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ExtensionConfiguration_Id
			{
				get;
				set;
			}

			public System.String Configuration_Profile_Name
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.String Target_Server_Name
			{
				get;
				set;
			}

			public System.String ServerType_Code
			{
				get;
				set;
			}

			public System.String Target_ServerType_Code
			{
				get;
				set;
			}
		}

		public partial class ActionGroupUsage_Slim
		{
			public System.Nullable<System.Int32> ActionGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DeploymentPlanActionGroup_Id
			{
				get;
				set;
			}

			public System.String DeploymentPlan_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}
		}

		public partial class ActionGroups
		{
			public System.Nullable<System.Int32> ActionGroup_Id
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ActionGroup_Name
			{
				get;
				set;
			}

			public System.String Predicate_Configuration
			{
				get;
				set;
			}

			public System.String ActionGroup_Description
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Server_Id
			{
				get;
				set;
			}

			public System.String Server_Variable_Name
			{
				get;
				set;
			}
		}

		public partial class ApplicationDeploymentPlans
		{
			public System.Nullable<System.Int32> DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.String DeploymentPlan_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Display_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.String Workflow_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Step_Sequence
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator BuildStep_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AllowLocalChanges_Indicator
			{
				get;
				set;
			}

			public System.Byte[] OtterScript_Bytes
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator DeploymentPlan_Shared_Indicator
			{
				get;
				set;
			}
		}

		public partial class ApplicationWorkflows
		{
			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}
		}

		public partial class BuildArtifacts_Slim
		{
			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Deployable_Id
			{
				get;
				set;
			}

			public System.String Artifact_Name
			{
				get;
				set;
			}

			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.DateTime Created_Date
			{
				get;
				set;
			}

			public System.String BuildStatus_Name
			{
				get;
				set;
			}
		}

		public partial class BuildExecution_ActionGroupActionLogEntries
		{
			public System.Int32 LogEntry_Sequence
			{
				get;
				set;
			}

			public System.Int32 LogEntry_Level
			{
				get;
				set;
			}

			public System.Byte[] LogEntry_Text
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> BuildExecution_ActionGroupAction_Id
			{
				get;
				set;
			}
		}

		public partial class BuildExecution_ActionGroupActionVariableValues
		{
			public System.Nullable<System.Int32> BuildExecution_ActionGroupAction_Id
			{
				get;
				set;
			}

			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}
		}

		public partial class BuildExecution_ActionGroupActions
		{
			public System.Nullable<System.DateTime> ExecutionStarted_Date
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ExecutionEnded_Date
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Name
			{
				get;
				set;
			}

			public System.String ExecutionAction_Description
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Original_Action_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> BuildExecution_ActionGroupAction_Id
			{
				get;
				set;
			}

			public System.String Original_Server_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Attempt_Sequence
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator WarningLogEntry_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Nested_BuildExecution_DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> BuildExecution_DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Original_DeploymentPlanActionGroup_Sequence
			{
				get;
				set;
			}
		}

		public partial class BuildExecution_DeploymentPlanActionGroups
		{
			public System.Nullable<System.Int32> BuildExecution_DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Original_DeploymentPlanActionGroup_Sequence
			{
				get;
				set;
			}

			public System.String Original_Deployable_Name
			{
				get;
				set;
			}

			public System.String Original_Deployable_Application_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Original_DeploymentPlanActionGroup_Id
			{
				get;
				set;
			}

			public System.String Original_DeploymentPlanActionGroup_Name
			{
				get;
				set;
			}
		}

		public partial class BuildExecution_DeploymentPlans
		{
			public System.Nullable<System.Int32> BuildExecution_DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Original_DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.String Original_DeploymentPlan_Name
			{
				get;
				set;
			}
		}

		public partial class BuildExecutions_PendingCancellation
		{
			public System.Int32 Execution_Id
			{
				get;
				set;
			}
		}

		public partial class BuildOutputs_Extended
		{
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32 Output_Sequence
			{
				get;
				set;
			}

			public System.String Output_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> BuildExecution_PlanAction_Id
			{
				get;
				set;
			}

			public System.Byte[] Output_Bytes
			{
				get;
				set;
			}

			public System.String OutputType_Code
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.DateTime ExecutionStart_Date
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Name
			{
				get;
				set;
			}
		}

		public partial class BuildPromotionRequirements_Extended
		{
			public System.Nullable<System.Int32> Requirement_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Principal_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> RequiredInGroup_Count
			{
				get;
				set;
			}

			public System.String Requirement_Description
			{
				get;
				set;
			}

			public System.String Requirement_Configuration
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String RequirementType_Code
			{
				get;
				set;
			}
		}

		public partial class BuildPromotionRequirements_VerificationRequired
		{
			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Release_Name
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.String Workflow_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Step_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Requirement_Id
			{
				get;
				set;
			}

			public System.String Requirement_Configuration
			{
				get;
				set;
			}

			public System.String Requirement_Description
			{
				get;
				set;
			}
		}

		public partial class BuildPromotionsScheduled
		{
			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.DateTime PromoteOn_Date
			{
				get;
				set;
			}
		}

		public partial class BuildScheduleVariableDefinitions_Extended
		{
			public System.Nullable<System.Int32> Schedule_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> VariableDeclaration_Id
			{
				get;
				set;
			}

			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.String Scope_Code
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Required_Indicator
			{
				get;
				set;
			}

			public System.String DefaultValue_Text
			{
				get;
				set;
			}

			public System.String Variable_Configuration
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}
		}

		public partial class BuildSchedules_Extended
		{
			public System.Nullable<System.Int32> Schedule_Id
			{
				get;
				set;
			}

			public System.String Schedule_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String Schedule_Type
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> StartTime_Minutes
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> EndTime_Minutes
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DailyInterval_Minutes
			{
				get;
				set;
			}

			public System.String Recurrence_Type
			{
				get;
				set;
			}

			public System.String RecurrenceFrequency_Value
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> RecurrenceWeeklyDay_Mask
			{
				get;
				set;
			}

			public System.String RecurrenceMonthlyDay_Value
			{
				get;
				set;
			}

			public System.String RecurrenceMonthlyRelativity_Type
			{
				get;
				set;
			}

			public System.String RecurrenceMonthlyRelativityDay_Type
			{
				get;
				set;
			}

			public System.String RecurrenceMonthlyRelativityWeek_Type
			{
				get;
				set;
			}

			public System.String RecurrenceMonthlyRelativityWeekDay_Value
			{
				get;
				set;
			}

			public System.String Url_AllowedIP_CSV
			{
				get;
				set;
			}

			public System.String Url_Username_Text
			{
				get;
				set;
			}

			public System.String Url_Password_Text
			{
				get;
				set;
			}

			public System.String SourceControl_Path_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> SourceControl_Provider_Id
			{
				get;
				set;
			}

			public System.String SourceControl_Provider_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> SourceControl_QuietPeriod_Minutes
			{
				get;
				set;
			}

			public System.String ReleaseFilter_ReleaseType_Code
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Releasefilter_Workflow_Id
			{
				get;
				set;
			}

			public System.String BuildImporter_Configuration
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> LastExecution_Date
			{
				get;
				set;
			}
		}

		public partial class Builds_RequiredPromotions
		{
			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.String BuildStatus_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.String ReleaseStatus_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Step_Sequence
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.DateTime Promoted_Date
			{
				get;
				set;
			}

			public System.String PromotedBy_Name
			{
				get;
				set;
			}

			public System.String Comments_Text
			{
				get;
				set;
			}

			public System.String PromotionStatus_Name
			{
				get;
				set;
			}

			public System.String StatusOverriddenBy_User_Name
			{
				get;
				set;
			}

			public System.String StatusOverriddenReason_Text
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> StatusOverridden_Date
			{
				get;
				set;
			}
		}

		public partial class ChangeControlEnvironments_Extended
		{
			public System.Nullable<System.Int32> ChangeControl_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String ChangeControl_Name
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}
		}

		public partial class ChangeControlPerformances_Extended
		{
			public System.Nullable<System.Int32> ChangeControl_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String PerformedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> Performed_Date
			{
				get;
				set;
			}

			public System.String Notes_Text
			{
				get;
				set;
			}

			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Group_Name
			{
				get;
				set;
			}

			public System.String Description_Text
			{
				get;
				set;
			}

			public System.String ChangeControl_Name
			{
				get;
				set;
			}

			public System.String Principal_Name
			{
				get;
				set;
			}

			public System.String PrincipalType_Code
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String PerformanceType_Code
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String Release_Name
			{
				get;
				set;
			}
		}

		public partial class ChangeControlPerformances_ReleaseSummary
		{
			public System.Nullable<System.Int32> ChangeControl_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ChangeControlPerformance_Id
			{
				get;
				set;
			}

			public System.String Notes_Text
			{
				get;
				set;
			}

			public System.String PerformedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> Performed_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ChangeControlPerformed_Indicator
			{
				get;
				set;
			}
		}

		public partial class ChangeControls
		{
			public System.Nullable<System.Int32> ChangeControl_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Group_Name
			{
				get;
				set;
			}

			public System.String Description_Text
			{
				get;
				set;
			}

			public System.String Principal_Name
			{
				get;
				set;
			}

			public System.String PrincipalType_Code
			{
				get;
				set;
			}

			public System.String PerformanceType_Code
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String ChangeControl_Name
			{
				get;
				set;
			}
		}

		public partial class DashboardGadgets_Extended
		{
			public System.Nullable<System.Int32> Gadget_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Dashboard_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String User_Name
			{
				get;
				set;
			}

			public System.String DashboardScope_Code
			{
				get;
				set;
			}

			public System.String Dashboard_Zone
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Display_Sequence
			{
				get;
				set;
			}

			public System.String DashboardGadget_Name
			{
				get;
				set;
			}

			public System.String DashboardGadget_Description
			{
				get;
				set;
			}

			public System.String DashboardGadget_Configuration
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}
		}

		public partial class Dashboards
		{
			public System.Nullable<System.Int32> Dashboard_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String User_Name
			{
				get;
				set;
			}

			public System.String DashboardScope_Code
			{
				get;
				set;
			}
		}

		public partial class DatabaseChangeScriptProviders_Extended
		{
			public System.Nullable<System.Int32> Provider_Id
			{
				get;
				set;
			}

			public System.String Provider_Name
			{
				get;
				set;
			}

			public System.String Provider_Description
			{
				get;
				set;
			}

			public System.String Provider_Configuration
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ExecuteOn_Server_Id
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}
		}

		public partial class DeploymentPlanActionGroups_Extended
		{
			public System.Nullable<System.Int32> DeploymentPlanActionGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DeploymentPlanActionGroup_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String ActionGroup_Name
			{
				get;
				set;
			}

			public System.String ActionGroup_Description
			{
				get;
				set;
			}

			public System.String Predicate_Configuration
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Server_Id
			{
				get;
				set;
			}

			public System.String Server_Variable_Name
			{
				get;
				set;
			}

			public System.String ServerType_Code
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Iterate_Servers_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Iterate_Deployables_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Parallel_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> OnSuccess_DeploymentPlanActionGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> OnSuccess_DeploymentPlanActionGroup_Sequence
			{
				get;
				set;
			}

			public System.String OnSuccess_DeploymentPlanActionGroup_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> OnFailure_DeploymentPlanActionGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> OnFailure_DeploymentPlanActionGroup_Sequence
			{
				get;
				set;
			}

			public System.String OnFailure_DeploymentPlanActionGroup_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator OnFailure_Continue_Indicator
			{
				get;
				set;
			}

			public System.String DeploymentPlanActionGroup_ActionGroup_Name
			{
				get;
				set;
			}

			public System.String DeploymentPlanActionGroup_ActionGroup_Description
			{
				get;
				set;
			}

			public System.String DeploymentPlanActionGroup_Predicate_Configuration
			{
				get;
				set;
			}

			public System.String DeploymentPlanActionGroup_ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> DeploymentPlanActionGroup_ModifiedOn_Date
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DeploymentPlanActionGroup_Server_Id
			{
				get;
				set;
			}

			public System.String DeploymentPlanActionGroup_Server_Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ActionGroup_Id
			{
				get;
				set;
			}

			public System.String ActionGroup_CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ActionGroup_CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ActionGroup_ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ActionGroup_ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ActionGroup_ActionGroup_Name
			{
				get;
				set;
			}

			public System.String ActionGroup_Predicate_Configuration
			{
				get;
				set;
			}

			public System.String ActionGroup_ActionGroup_Description
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ActionGroup_Server_Id
			{
				get;
				set;
			}

			public System.String ActionGroup_Server_Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Referenced_Application_Id
			{
				get;
				set;
			}

			public System.String Referenced_Application_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DeploymentPlanActionGroup_Count
			{
				get;
				set;
			}
		}

		public partial class DeploymentPlanRuns
		{
			public System.Nullable<System.Int32> DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.Byte[] RunContextHash_Bytes
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> LastRun_Date
			{
				get;
				set;
			}

			public System.String Duration_Ticks
			{
				get;
				set;
			}
		}

		public partial class DeploymentPlans
		{
			public System.Nullable<System.Int32> DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.String DeploymentPlan_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AllowLocalChanges_Indicator
			{
				get;
				set;
			}

			public System.Byte[] OtterScript_Bytes
			{
				get;
				set;
			}
		}

		public partial class Environments
		{
			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Display_Sequence
			{
				get;
				set;
			}
		}

		public partial class EventListenerEnvironments
		{
			public System.Int32 EventListener_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}
		}

		public partial class EventListeners_Extended
		{
			public System.Int32 EventListener_Id
			{
				get;
				set;
			}

			public System.String EventListener_Description
			{
				get;
				set;
			}

			public System.String EventListener_Configuration
			{
				get;
				set;
			}

			public System.String Owner_User_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> WorkflowStep_Workflow_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> WorkflowStep_Environment_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> BuildStep_Workflow_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.String Workflow_Name
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Single_Application_Id
			{
				get;
				set;
			}

			public System.String Single_Application_Name
			{
				get;
				set;
			}
		}

		public partial class EventNotifiers
		{
			public System.Nullable<System.Int32> Notifier_Id
			{
				get;
				set;
			}

			public System.String Notifier_Name
			{
				get;
				set;
			}

			public System.String Notifier_Configuration
			{
				get;
				set;
			}

			public System.String Owner_User_Name
			{
				get;
				set;
			}

			public System.Int32 EventOccurence_Id
			{
				get;
				set;
			}

			public System.String Event_Code
			{
				get;
				set;
			}

			public System.String User_Name
			{
				get;
				set;
			}

			public System.DateTime Occurence_Date
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}
		}

		public partial class ExtensionConfigurations
		{
			public System.Nullable<System.Int32> ExtensionConfiguration_Id
			{
				get;
				set;
			}

			public System.String QualifiedType_Name
			{
				get;
				set;
			}

			public System.String Profile_Name
			{
				get;
				set;
			}

			public System.String Extension_Configuration
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Default_Indicator
			{
				get;
				set;
			}
		}

		public partial class LicenseKeys
		{
			public System.String LicenseKey_Text
			{
				get;
				set;
			}

			public System.String ActivationCode_Text
			{
				get;
				set;
			}

			public System.String AddedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> AddedOn_Date
			{
				get;
				set;
			}

			public System.String ActivatedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ActivatedOn_Date
			{
				get;
				set;
			}
		}

		public partial class NotifierEventCodes
		{
			public System.Nullable<System.Int32> Notifier_Id
			{
				get;
				set;
			}

			public System.String Event_Code
			{
				get;
				set;
			}
		}

		public partial class Notifiers
		{
			public System.Nullable<System.Int32> Notifier_Id
			{
				get;
				set;
			}

			public System.String Notifier_Name
			{
				get;
				set;
			}

			public System.String Notifier_Description
			{
				get;
				set;
			}

			public System.String Notifier_Configuration
			{
				get;
				set;
			}

			public System.String Owner_User_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}
		}

		public partial class Plans_MostCommonActions
		{
			public System.String Action_Type
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Usage_Count
			{
				get;
				set;
			}
		}

		public partial class PromotionRequirementStatuses
		{
			public System.Nullable<System.Int32> PromotionRequirementStatus_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> PromotionRequirement_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.String PromotionRequirement_Name
			{
				get;
				set;
			}

			public System.String PromotionRequirementStatus_Code
			{
				get;
				set;
			}

			public System.String PromotionRequirementStatus_Description
			{
				get;
				set;
			}

			public System.String PromotionRequirementState_Configuration
			{
				get;
				set;
			}
		}

		public partial class Providers
		{
			public System.Nullable<System.Int32> Provider_Id
			{
				get;
				set;
			}

			public System.String ProviderType_Code
			{
				get;
				set;
			}

			public System.String Provider_Name
			{
				get;
				set;
			}

			public System.String Provider_Description
			{
				get;
				set;
			}

			public System.String Provider_Configuration
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ExecuteOn_Server_Id
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Internal_Indicator
			{
				get;
				set;
			}
		}

		public partial class Releases_RequiredPromotions
		{
			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String ReleaseStatus_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Step_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.String PromotionStatus_Name
			{
				get;
				set;
			}

			public System.DateTime Promoted_Date
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.String BuildStatus_Name
			{
				get;
				set;
			}
		}

		public partial class RetentionPoliciesPurgeHistory
		{
			public System.Nullable<System.Int32> RetentionPoliciesPurgeHistoryEntry_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Original_RetentionPolicy_Id
			{
				get;
				set;
			}

			public System.String Original_RetentionPolicy_Name
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> End_Date
			{
				get;
				set;
			}

			public System.Byte[] LogText_Bytes
			{
				get;
				set;
			}
		}

		public partial class ScriptParameters
		{
			public System.Int32 Script_Id
			{
				get;
				set;
			}

			public System.String Parameter_Name
			{
				get;
				set;
			}

			public System.String ParameterType_Code
			{
				get;
				set;
			}

			public System.String Description_Text
			{
				get;
				set;
			}

			public System.String DefaultValue_Text
			{
				get;
				set;
			}
		}

		public partial class ScriptTypes_Usage
		{
			public System.String ScriptType_Code
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Usage_Count
			{
				get;
				set;
			}
		}

		public partial class ScriptVariables
		{
			public System.Int32 Script_Id
			{
				get;
				set;
			}

			public System.String ScriptVariable_Name
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}
		}

		public partial class Scripts_Extended
		{
			public System.Int32 Script_Id
			{
				get;
				set;
			}

			public System.String Script_Name
			{
				get;
				set;
			}

			public System.String Description_Text
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AutoSync_Indicator
			{
				get;
				set;
			}

			public System.String ScriptType_Code
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String LatestVersion_Number
			{
				get;
				set;
			}

			public System.Byte[] LatestVersion_Bytes
			{
				get;
				set;
			}
		}

		public partial class VariableDeclarations
		{
			public System.Nullable<System.Int32> VariableDeclaration_Id
			{
				get;
				set;
			}

			public System.String Scope_Code
			{
				get;
				set;
			}

			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Scoped_Application_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Required_Indicator
			{
				get;
				set;
			}

			public System.String Variable_Configuration
			{
				get;
				set;
			}

			public System.String DefaultValue_Text
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Scoped_Environment_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Sensitive_Indicator
			{
				get;
				set;
			}
		}

		public partial class VariableDefinitions_Extended
		{
			public System.Nullable<System.Int32> VariableDefinition_Id
			{
				get;
				set;
			}

			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Server_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Deployable_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}

			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.String Scope_Code
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> VariableDeclaration_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Scoped_Application_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Required_Indicator
			{
				get;
				set;
			}

			public System.String Variable_Configuration
			{
				get;
				set;
			}

			public System.String DefaultValue_Text
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Scoped_Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Sensitive_Indicator
			{
				get;
				set;
			}
		}

		public partial class VariableDefinitions_System
		{
			public System.Nullable<System.Int32> VariableDefinition_Id
			{
				get;
				set;
			}

			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Server_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Application_Id
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Deployable_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}

			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Sensitive_Indicator
			{
				get;
				set;
			}

			public System.String Scope_Code
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}
		}

		public partial class Variable_Values
		{
			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}

			public System.String Scope_Code
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Sensitive_Indicator
			{
				get;
				set;
			}
		}

		public partial class WorkflowSteps_Extended
		{
			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.String Workflow_Name
			{
				get;
				set;
			}

			public System.String Color_Code
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Step_Sequence
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AutoPromote_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Environment_Display_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.String DeploymentPlan_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Previous_Step_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Previous_Environment_Id
			{
				get;
				set;
			}

			public System.String Previous_Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Next_Step_Sequence
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Next_Environment_Id
			{
				get;
				set;
			}

			public System.String Next_Environment_Name
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Single_Application_Id
			{
				get;
				set;
			}

			public System.String Single_Application_Name
			{
				get;
				set;
			}
		}

		public partial class Workflows_Extended
		{
			public System.Nullable<System.Int32> Workflow_Id
			{
				get;
				set;
			}

			public System.String Workflow_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Nullable<System.DateTime> ModifiedOn_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AutoIncrementRelease_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AutoDeployRelease_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AllowOutOfSequencePromotions_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AutoCancelReleases_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Build_DeploymentPlan_Id
			{
				get;
				set;
			}

			public System.String Build_DeploymentPlan_Name
			{
				get;
				set;
			}

			public System.String BuildImporterTemplate_Configuration
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AllowLocalChanges_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Releases_Count
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator InUse_Indicator
			{
				get;
				set;
			}

			public System.String Color_Code
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Global_Indicator
			{
				get;
				set;
			}

			public System.Nullable<System.Int32> Single_Application_Id
			{
				get;
				set;
			}

			public System.String Single_Application_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Build_AutoPromote_Indicator
			{
				get;
				set;
			}
		}
    }
}
