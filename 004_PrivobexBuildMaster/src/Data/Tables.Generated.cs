/*
 * Declares one nested row class per record shape, each only public get/set auto-properties with no
 * constructors, logic or validation, so a new instance reads 0, null, DateTime.MinValue or
 * default(YNIndicator) until assigned. The property types follow the name suffixes: _Id an int,
 * _Name, _Text, _Xml and _Configuration strings, _Date a DateTime, _Bytes a byte array and
 * _Indicator a YNIndicator. A trailing ? or Nullable<> marks a value that can be absent, and a few
 * properties break the pattern. Every class is partial, so another declaration can add members or
 * interfaces without changing these.
 */
namespace Privobex.BuildMaster.Data
{
	using System;
    using Privobex.BuildMaster;
	using Privobex.Data;

    public static partial class Tables
    {
		public partial class ApiKeyAccessLogs
		{
			/// <summary>
			/// The id and Response_StatusCode are plain ints that read 0 until set. The request and
			/// response bodies are raw byte arrays whose encoding is not fixed here, and either can
			/// be null.
			/// </summary>
			public System.Int32 ApiKeyAccessLog_Id
			{
				get;
				set;
			}

			public System.String ApiKey_Text
			{
				get;
				set;
			}

			public System.DateTime Request_Date
			{
				get;
				set;
			}

			public System.String Request_Url
			{
				get;
				set;
			}

			public System.String Request_Method
			{
				get;
				set;
			}

			public System.String Request_Ip_Address
			{
				get;
				set;
			}

			/// <summary>
			/// Request_Body and Response_Body are byte arrays, so storing a text body means
			/// encoding it first and reading it back means decoding with the same encoding.
			/// </summary>
			public System.Byte[] Request_Body
			{
				get;
				set;
			}

			public System.Int32 Response_StatusCode
			{
				get;
				set;
			}

			public System.Byte[] Response_Body
			{
				get;
				set;
			}

		}

		public partial class ApplicationGroups
		{
			/// <summary>
			/// The group id is a plain int, while both audit dates are nullable, so either date can
			/// be absent on a group row.
			/// </summary>
			public System.Int32 ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Description
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? ModifiedOn_Date
			{
				get;
				set;
			}

			/// <summary>
			/// The only nullable id in the class; a null value means the row names no parent group,
			/// and nothing here checks the value against ApplicationGroup_Id.
			/// </summary>
			public System.Int32? Parent_ApplicationGroup_Id
			{
				get;
				set;
			}

		}

		public partial class Applications_Extended
		{
			/// <summary>
			/// Carries the application's own columns together with its group's id, name and
			/// description, so a caller can show the group without a second query.
			/// ApplicationGroup_Id is int?, so the group can be absent.
			/// </summary>
			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String Application_Description
			{
				get;
				set;
			}

			public System.String ReleaseNumber_Scheme_Name
			{
				get;
				set;
			}

			public System.String BuildNumber_Scheme_Name
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? ModifiedOn_Date
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String Raft_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Description
			{
				get;
				set;
			}

			/// <summary>
			/// Active_Releases_Count is nullable, so read it with ?? 0 where a number is needed.
			/// </summary>
			public System.Int32? Active_Releases_Count
			{
				get;
				set;
			}

			public System.DateTime? Issues_LastSynchronized_Date
			{
				get;
				set;
			}

			/// <summary>
			/// Both indicators are non-nullable, so they always hold a value, unlike the
			/// Nullable&lt;YNIndicator&gt; properties elsewhere in Tables.
			/// </summary>
			public Privobex.Data.YNIndicator ShowDeployables_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			/// <summary>
			/// Kept as an unparsed string; any XML handling happens outside this class.
			/// </summary>
			public System.String ApplicationConfiguration_Xml
			{
				get;
				set;
			}

		}

		public partial class Applications_Health
		{
			/// <summary>
			/// All four flags are non-nullable YNIndicator values, so a row always answers each of
			/// them, with default(YNIndicator) until assigned.
			/// </summary>
			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator HasDeployable_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator HasRelease_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ShowHealthPage_Indicator
			{
				get;
				set;
			}

		}

		public partial class Applications_LatestDeployedReleases
		{
			/// <summary>
			/// Promotion, release and build ids are plain ints, but Execution_Id is nullable while
			/// ExecutionStart_Date is a plain DateTime. When Execution_Id is null the start date
			/// still reads DateTime.MinValue unless set, so test Execution_Id before using the
			/// date.
			/// </summary>
			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.Int32 Promotion_Id
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

			public System.Int32 Release_Id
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

			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Int32? Execution_Id
			{
				get;
				set;
			}

			public System.DateTime ExecutionStart_Date
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

		}

		public partial class Applications_Slim
		{
			/// <summary>
			/// Has the id, name, group id, group name and active flag of Applications_Extended,
			/// plus Parent_ApplicationGroup_Id, which Applications_Extended lacks.
			/// </summary>
			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Int32? Parent_ApplicationGroup_Id
			{
				get;
				set;
			}

		}

		public partial class BuildApprovalsReceived_Extended
		{
			/// <summary>
			/// Approval, application, build and requirement ids are plain ints, while Release_Id is
			/// nullable, so only the release link can be missing on an approval row.
			/// </summary>
			public System.Int32 Approval_Id
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Int32 Original_Requirement_Id
			{
				get;
				set;
			}

			public System.String User_Name
			{
				get;
				set;
			}

			public System.String Comments_Text
			{
				get;
				set;
			}

			/// <summary>
			/// Received_Date is a plain DateTime and never null.
			/// </summary>
			public System.DateTime Received_Date
			{
				get;
				set;
			}

			public System.String RequirementType_Code
			{
				get;
				set;
			}

			public System.String Requirement_Description
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

		}

		public partial class BuildArtifacts_Extended
		{
			/// <summary>
			/// Application_Id, Release_Id, Deployable_Id and Execution_Id are all nullable.
			/// Build_Id and Created_Date are the only value types here that must hold a value.
			/// </summary>
			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Int32? Deployable_Id
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public System.String Artifact_Name
			{
				get;
				set;
			}

			public System.Int32? Execution_Id
			{
				get;
				set;
			}

			public System.DateTime Created_Date
			{
				get;
				set;
			}

			/// <summary>
			/// Artifact_Path is a plain string; this class neither checks nor normalizes its
			/// format.
			/// </summary>
			public System.String Artifact_Path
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

		public partial class BuildOutputs
		{
			/// <summary>
			/// Execution_Id and Output_Sequence are plain ints. Output_Bytes holds raw bytes beside
			/// the OutputType_Code string, and this class does not relate the two.
			/// </summary>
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

		}

		public partial class BuildPromotions_Extended
		{
			/// <summary>
			/// Promoted_Date is required, while StatusOverridden_Date is nullable, so the override
			/// user, reason and date can all be left empty on a promotion that was never
			/// overridden.
			/// </summary>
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

			public System.DateTime? StatusOverridden_Date
			{
				get;
				set;
			}

			/// <summary>
			/// Non-nullable, so every promotion row states a forced value.
			/// </summary>
			public Privobex.Data.YNIndicator Forced_Indicator
			{
				get;
				set;
			}

			/// <summary>
			/// Build_Id and Promotion_Id are plain ints, while Application_Id and Release_Id
			/// further down are nullable.
			/// </summary>
			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.Int32 Promotion_Id
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.String BuildStatus_Name
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}


		}

		public partial class BuildPromotionsScheduled_Extended
		{
			/// <summary>
			/// Application_Id and Release_Id are nullable, while Build_Id and PromoteOn_Date are
			/// required, so every scheduled row names a build and a date.
			/// </summary>
			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

			public System.DateTime PromoteOn_Date
			{
				get;
				set;
			}

			public System.String Comments_Text
			{
				get;
				set;
			}

			/// <summary>
			/// Variables_Xml is kept as text; this class does not parse it.
			/// </summary>
			public System.String Variables_Xml
			{
				get;
				set;
			}


		}

		public partial class BuildTestResults_AllGroups
		{
			/// <summary>
			/// Group_Count is Int64?, wider than the int? counts on
			/// BuildTestResults_TestGroupResults. Copying it into an int needs an explicit cast,
			/// which wraps or, in a checked context, throws above 2,147,483,647.
			/// </summary>
			public System.String Group_Name
			{
				get;
				set;
			}

			public System.Int64? Group_Count
			{
				get;
				set;
			}

		}

		public partial class BuildTestResults_Extended
		{
			/// <summary>
			/// Execution_Id, Test_Sequence and Promotion_Id are required ints, while Application_Id
			/// and Release_Id are nullable.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.String Group_Name
			{
				get;
				set;
			}

			public System.Int32 Test_Sequence
			{
				get;
				set;
			}

			public System.String Test_Name
			{
				get;
				set;
			}

			public System.String TestResult_Text
			{
				get;
				set;
			}

			public System.DateTime TestStarted_Date
			{
				get;
				set;
			}

			public System.String TestStatus_Code
			{
				get;
				set;
			}

			/// <summary>
			/// A long count of milliseconds; TimeSpan.FromMilliseconds(1500) turns it into 1.5
			/// seconds. TestEnded_Date is nullable while TestStarted_Date is not.
			/// </summary>
			public System.Int64 TestDuration_Milliseconds
			{
				get;
				set;
			}

			public System.DateTime? TestEnded_Date
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Int32 Promotion_Id
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}

		}

		public partial class BuildTriggerExecutions_Extended
		{
			/// <summary>
			/// Only Execution_Id and the start and created dates are required value types here.
			/// Application_Id, ApplicationGroup_Id, RepositoryMonitor_Id and Webhook_Id are all
			/// nullable.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Plan_Name
			{
				get;
				set;
			}

			public System.DateTime ExecutionStart_Date
			{
				get;
				set;
			}

			public System.DateTime? ExecutionEnded_Date
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Name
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

			public System.String CanceledBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CanceledOn_Date
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator WarningLogEntry_Indicator
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			/// <summary>
			/// The repository monitor pair and the webhook pair are both optional, and this class
			/// places no rule on which of them is set.
			/// </summary>
			public System.Int32? RepositoryMonitor_Id
			{
				get;
				set;
			}

			public System.String RepositoryMonitor_Name
			{
				get;
				set;
			}

			public System.Int32? Webhook_Id
			{
				get;
				set;
			}

			public System.String Webhook_Name
			{
				get;
				set;
			}

			public System.String ReleaseNumberFilter_Text
			{
				get;
				set;
			}

		}

		public partial class Calendars
		{
			/// <summary>
			/// Unlike most audit dates in Tables, CreatedOn_Date and ModifiedOn_Date are plain
			/// DateTime values here, so they never read null and hold DateTime.MinValue until set.
			/// </summary>
			public System.Int32 Calendar_Id
			{
				get;
				set;
			}

			public System.String Calendar_Name
			{
				get;
				set;
			}

			public System.String CalendarType_Code
			{
				get;
				set;
			}

			public System.String Principal_Name
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

		}

		public partial class Calendars_Deployments
		{
			/// <summary>
			/// Start_Date is required and End_Date nullable. Environment_Id is nullable, but
			/// Application_Id, Release_Id and Build_Id are plain ints.
			/// </summary>
			public System.String Pipeline_Name
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime? End_Date
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

			public System.Int32 Release_Id
			{
				get;
				set;
			}

			public System.String Release_Name
			{
				get;
				set;
			}

			public System.Int32 Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

		}

		public partial class Calendars_ReleaseTargetDates
		{
			/// <summary>
			/// Here both Start_Date and End_Date are plain DateTime values. End_Date - Start_Date
			/// gives a TimeSpan; for example, 09:00 to 17:00 on one day gives 8 hours. The class
			/// does not compare the two.
			/// </summary>
			public System.String Target_Name
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime End_Date
			{
				get;
				set;
			}

			public System.Int32 Release_Id
			{
				get;
				set;
			}

			public System.String Release_Name
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}

		}

		public partial class CalendarViews
		{
			/// <summary>
			/// Calendar_Id is a plain int that matches the Calendars id property by name; no object
			/// reference is held. The configuration stays an unparsed string.
			/// </summary>
			public System.Int32 CalendarView_Id
			{
				get;
				set;
			}

			public System.Int32 Calendar_Id
			{
				get;
				set;
			}

			public System.String CalendarView_Configuration
			{
				get;
				set;
			}

		}

		public partial class Configuration
		{
			/// <summary>
			/// Every column is a string. Legacy_Scope_Name and Legacy_Key_Name sit beside Key_Name,
			/// and this class does not derive one from the other.
			/// </summary>
			public System.String Key_Name
			{
				get;
				set;
			}

			public System.String Value_Text
			{
				get;
				set;
			}

			public System.String Legacy_Scope_Name
			{
				get;
				set;
			}

			public System.String Legacy_Key_Name
			{
				get;
				set;
			}

		}

		public partial class ConfigurationFileDeployments_Extended
		{
			/// <summary>
			/// Besides ConfigurationFile_Active_Indicator, the only required value types are
			/// ConfigurationFileDeployment_Id, ConfigurationFile_Id, Version_Number and
			/// DeployedOn_Date. Every other id is nullable, so execution, server, environment,
			/// deployable, application, release, build and promotion can each be absent.
			/// </summary>
			public System.Int32 ConfigurationFileDeployment_Id
			{
				get;
				set;
			}

			public System.Int32? Execution_Id
			{
				get;
				set;
			}

			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.String ConfigurationFile_Name
			{
				get;
				set;
			}

			public System.String FilePath_Text
			{
				get;
				set;
			}

			public System.String Instance_Name
			{
				get;
				set;
			}

			public System.Int32 Version_Number
			{
				get;
				set;
			}

			public System.Int32? Server_Id
			{
				get;
				set;
			}

			public System.String DeployedTo_Path
			{
				get;
				set;
			}

			public System.String DeployedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime DeployedOn_Date
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Int32? Deployable_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ConfigurationFile_Active_Indicator
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.Int32? Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Int32? Promotion_Id
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}


		}

		public partial class ConfigurationFileInstances_Extended
		{
			/// <summary>
			/// ConfigurationFile_Id, Application_Id and the three indicators are required. Every
			/// LatestVersion_ column is nullable or a reference type, so an instance with no stored
			/// version can still be represented.
			/// </summary>
			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.String Instance_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Int32? Display_Sequence
			{
				get;
				set;
			}

			public System.Int32? Deployable_Id
			{
				get;
				set;
			}

			public System.String FilePath_Text
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ConfigurationFile_Active_Indicator
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.Int32? LatestVersion_Version_Number
			{
				get;
				set;
			}

			public System.String LatestVersion_VersionNotes_Text
			{
				get;
				set;
			}

			public System.DateTime? LatestVersion_File_Date
			{
				get;
				set;
			}

			/// <summary>
			/// Raw file content of the latest version; it stays null when there is none and is not
			/// decoded here.
			/// </summary>
			public System.Byte[] LatestVersion_File_Bytes
			{
				get;
				set;
			}

			public System.DateTime? LatestVersion_CreatedOn_Date
			{
				get;
				set;
			}

			public System.String LatestVersion_CreatedByUser_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Template_Indicator
			{
				get;
				set;
			}

			public System.String Template_Instance_Name
			{
				get;
				set;
			}

			/// <summary>
			/// Template_Instance_Count is nullable, so read it with ?? 0 where a count is needed.
			/// </summary>
			public System.Int32? Template_Instance_Count
			{
				get;
				set;
			}

			public System.String TransformType_Code
			{
				get;
				set;
			}

			public System.String EditorType_Code
			{
				get;
				set;
			}

		}

		public partial class ConfigurationFiles_Extended
		{
			/// <summary>
			/// Id, application, active flag and both audit dates are required. The
			/// LatestDeployment_ and LatestVersion_ groups are made of nullable and reference
			/// types, so a file with no deployment or version leaves them null.
			/// </summary>
			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.Int32? Deployable_Id
			{
				get;
				set;
			}

			public System.String FilePath_Text
			{
				get;
				set;
			}

			public System.String ConfigurationFile_Name
			{
				get;
				set;
			}

			public System.String Description_Text
			{
				get;
				set;
			}

			public System.Int32 Application_Id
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

			public System.DateTime ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public System.Int32? LatestDeployment_ConfigurationFileDeployment_Id
			{
				get;
				set;
			}

			public System.Int32? LatestDeployment_Execution_Id
			{
				get;
				set;
			}

			public System.String LatestDeployment_Instance_Name
			{
				get;
				set;
			}

			public System.Int32? LatestDeployment_Version_Number
			{
				get;
				set;
			}

			public System.Int32? LatestDeployment_Server_Id
			{
				get;
				set;
			}

			public System.String LatestDeployment_DeployedTo_Path
			{
				get;
				set;
			}

			public System.String LatestDeployment_DeployedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? LatestDeployment_DeployedOn_Date
			{
				get;
				set;
			}

			public System.String LatestDeployment_Server_Name
			{
				get;
				set;
			}

			public System.String LatestVersion_Instance_Name
			{
				get;
				set;
			}

			public System.Int32? LatestVersion_Version_Number
			{
				get;
				set;
			}

			public System.String LatestVersion_VersionNotes_Text
			{
				get;
				set;
			}

			public System.DateTime? LatestVersion_File_Date
			{
				get;
				set;
			}

			public System.String LatestVersionCreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? LatestVersionCreatedOn_Date
			{
				get;
				set;
			}

		}

		public partial class ConfigurationFileVersions_Combined
		{
			/// <summary>
			/// Version_CreatedOn_Date is nullable, and this shape carries no file bytes, unlike
			/// ConfigurationFileVersions_Extended.
			/// </summary>
			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.Int32 Version_Number
			{
				get;
				set;
			}

			public System.String ConfigurationFile_Name
			{
				get;
				set;
			}

			public System.String FilePath_Text
			{
				get;
				set;
			}

			public System.DateTime? Version_CreatedOn_Date
			{
				get;
				set;
			}

			public System.String Version_CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.String VersionNotes_Text
			{
				get;
				set;
			}

		}

		public partial class ConfigurationFileVersions_Extended
		{
			/// <summary>
			/// ConfigurationFile_Id, Version_Number and Application_Id are plain ints, while the
			/// environment, deployable and application group ids are nullable.
			/// </summary>
			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.String Instance_Name
			{
				get;
				set;
			}

			public System.Int32 Version_Number
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Int32? Deployable_Id
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Template_Indicator
			{
				get;
				set;
			}

			public System.String Template_Instance_Name
			{
				get;
				set;
			}

			public System.String TransformType_Code
			{
				get;
				set;
			}

			public System.String FilePath_Text
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String VersionNotes_Text
			{
				get;
				set;
			}

			public System.DateTime? File_Date
			{
				get;
				set;
			}

			/// <summary>
			/// File_Bytes holds the raw version content, and File_Date beside it is nullable.
			/// </summary>
			public System.Byte[] File_Bytes
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CreatedOn_Date
			{
				get;
				set;
			}

			/// <summary>
			/// The only Nullable&lt;YNIndicator&gt; in this class; HasValue is false until
			/// something assigns it.
			/// </summary>
			public System.Nullable<Privobex.Data.YNIndicator> Null_Indicator
			{
				get;
				set;
			}

		}

		public partial class ConfigurationFileVersions_ModifiedInstances
		{
			/// <summary>
			/// Three columns only: two required ints and an instance name string.
			/// </summary>
			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.Int32 Version_Number
			{
				get;
				set;
			}

			public System.String Instance_Name
			{
				get;
				set;
			}

		}

		public partial class Containers_Extended
		{
			/// <summary>
			/// Container_Id is required, while Build_Id, AddedToBuildIn_Execution_Id and
			/// Application_Id are nullable. Image_Digest is held as a string, not bytes.
			/// </summary>
			public System.Int32 Container_Id
			{
				get;
				set;
			}

			public System.Int32? Build_Id
			{
				get;
				set;
			}

			public System.Int32? AddedToBuildIn_Execution_Id
			{
				get;
				set;
			}

			public System.String Repository_Name
			{
				get;
				set;
			}

			public System.String Tag_Name
			{
				get;
				set;
			}

			public System.String Image_Digest
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String SecureResource_Name
			{
				get;
				set;
			}

			public System.String Build_Number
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

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

		}

		public partial class Credentials_Extended
		{
			/// <summary>
			/// Environment_Id and Application_Id are both nullable. Configuration_Xml stays an
			/// unparsed string, and AllowFunctionAccess_Indicator is non-nullable.
			/// </summary>
			public System.Int32 Credential_Id
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Credential_Name
			{
				get;
				set;
			}

			public System.String LegacyResourceCredentialType_Name
			{
				get;
				set;
			}

			public System.String Configuration_Xml
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator AllowFunctionAccess_Indicator
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

		}

		public partial class DatabaseChangeScriptExecutions_Extended
		{
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32 DatabaseConnection_Id
			{
				get;
				set;
			}

			/// <summary>
			/// Holds several ids in one comma-separated string; splitting "3,7,12" on commas and
			/// parsing gives 3, 7 and 12. This class does no splitting or parsing.
			/// </summary>
			public System.String ScriptIds_Csv
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime? End_Date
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

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			/// <summary>
			/// Environment_Id is a plain int on this row, while Server_Id below is nullable.
			/// </summary>
			public System.Int32 Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Int32? Server_Id
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

		}

		public partial class DatabaseChangeScripts_Extended
		{
			/// <summary>
			/// Script, application and release ids are plain ints, and Deployable_Id is nullable.
			/// </summary>
			public System.Int32 Script_Id
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.Int32 Release_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.Int32? Deployable_Id
			{
				get;
				set;
			}

			public System.String Script_Name
			{
				get;
				set;
			}

			public System.String Script_Text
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

			public System.DateTime ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			/// <summary>
			/// Numeric_Release_Number is a long held beside the Release_Number string; this class
			/// does not derive one from the other.
			/// </summary>
			public System.Int64 Numeric_Release_Number
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public System.String Release_Name
			{
				get;
				set;
			}

			/// <summary>
			/// A non-nullable Guid, so it reads Guid.Empty until assigned.
			/// </summary>
			public System.Guid Script_Guid
			{
				get;
				set;
			}

		}

		public partial class DatabaseConnections_Extended
		{
			/// <summary>
			/// ExecuteOn_Server_Id is nullable, while Application_Id and Environment_Id are plain
			/// ints that never read null.
			/// </summary>
			public System.Int32 DatabaseConnection_Id
			{
				get;
				set;
			}

			public System.String DatabaseConnection_Name
			{
				get;
				set;
			}

			public System.String DatabaseConnection_Description
			{
				get;
				set;
			}

			public System.String DatabaseConnection_Configuration
			{
				get;
				set;
			}

			public System.Int32? ExecuteOn_Server_Id
			{
				get;
				set;
			}

			public System.String ExecuteOn_Server_Name
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime ModifiedOn_Date
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32 Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator RestrictEnvironment_Indicator
			{
				get;
				set;
			}

		}

		public partial class DeployableDependencies
		{
			/// <summary>
			/// Two required ints and nothing else; each instance pairs one Deployable_Id with one
			/// DependsOn_Deployable_Id.
			/// </summary>
			public System.Int32 Deployable_Id
			{
				get;
				set;
			}

			public System.Int32 DependsOn_Deployable_Id
			{
				get;
				set;
			}

		}

		public partial class Environments_Extended
		{
			/// <summary>
			/// Display_Sequence is required, while Parent_Environment_Id, Parent_Environment_Name
			/// and Parent_Display_Sequence are nullable or reference types.
			/// </summary>
			public System.Int32 Environment_Id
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

			public System.DateTime? CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? ModifiedOn_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Int32 Display_Sequence
			{
				get;
				set;
			}

			public System.Int32? Parent_Environment_Id
			{
				get;
				set;
			}

			public System.String Parent_Environment_Name
			{
				get;
				set;
			}

			public System.Int32? Parent_Display_Sequence
			{
				get;
				set;
			}

			/// <summary>
			/// Servers_Count is int?, so use ?? 0 where a number is needed.
			/// </summary>
			public System.Int32? Servers_Count
			{
				get;
				set;
			}

		}

		public partial class EnvironmentServers_Extended
		{
			/// <summary>
			/// Environment_Id and Environment_Active_Indicator are nullable, while Server_Id and
			/// both server indicators are not, so a server row can have no environment.
			/// </summary>
			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator? Environment_Active_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Server_Restricted_Indicator
			{
				get;
				set;
			}

			public System.Int32 Server_Id
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.String Agent_Configuration
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Server_Active_Indicator
			{
				get;
				set;
			}

		}

		public partial class EventListenerApplicationGroups
		{
			/// <summary>
			/// Two required ints linking an event listener id to an application group id.
			/// </summary>
			public System.Int32 EventListener_Id
			{
				get;
				set;
			}

			public System.Int32 ApplicationGroup_Id
			{
				get;
				set;
			}

		}

		public partial class EventListenerApplications
		{
			/// <summary>
			/// Same two-int link shape, with an application id in place of the group.
			/// </summary>
			public System.Int32 EventListener_Id
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

		}

		public partial class EventListenerEvents
		{
			/// <summary>
			/// Links a listener id to an Event_Code string.
			/// </summary>
			public System.Int32 EventListener_Id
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

		public partial class EventListenerExecutions_Extended
		{
			/// <summary>
			/// Execution_Id and the start and created dates are required. PlanText_Bytes is raw,
			/// and EventOccurrence_Id and Occurence_Date are nullable.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.Byte[] PlanText_Bytes
			{
				get;
				set;
			}

			public System.DateTime ExecutionStart_Date
			{
				get;
				set;
			}

			public System.DateTime? ExecutionEnded_Date
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Name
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

			public System.String CanceledBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CanceledOn_Date
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator WarningLogEntry_Indicator
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.Int32? EventOccurrence_Id
			{
				get;
				set;
			}

			public System.String Event_Code
			{
				get;
				set;
			}

			public System.DateTime? Occurence_Date
			{
				get;
				set;
			}

		}

		public partial class EventListeners
		{
			/// <summary>
			/// Five columns, with a required id and a non-nullable Active_Indicator; the
			/// configuration stays an unparsed string.
			/// </summary>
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

		}

		public partial class EventListeners_ForEvent
		{
			/// <summary>
			/// Repeats the five EventListeners columns with the same types and adds occurrence
			/// columns. Here EventOccurence_Id and Occurence_Date are required, unlike on
			/// EventListenerExecutions_Extended.
			/// </summary>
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

			public System.Int32? Application_Id
			{
				get;
				set;
			}

		}

		public partial class EventListenerStages
		{
			public System.Int32 EventListener_Id
			{
				get;
				set;
			}

			public System.String PipelineStage_Name
			{
				get;
				set;
			}

		}

		public partial class EventOccurenceDetails
		{
			/// <summary>
			/// A required id with an event code and a detail name.
			/// </summary>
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

			public System.String Detail_Name
			{
				get;
				set;
			}

			/// <summary>
			/// Typed as object, so callers must type-test or cast. A boxed int unboxes only as int,
			/// so (long)value throws InvalidCastException and needs (long)(int)value instead.
			/// </summary>
			public System.Object Detail_Value
			{
				get;
				set;
			}

		}

		public partial class EventOccurences_Extended
		{
			/// <summary>
			/// Occurence_Date is required, while Application_Id and ApplicationGroup_Id are
			/// nullable.
			/// </summary>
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

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Event_Description
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

		}

		public partial class EventTypeDetails
		{
			/// <summary>
			/// Detail_Type is a string and Detail_Sequence a required int; nothing here maps the
			/// string onto a CLR type.
			/// </summary>
			public System.String Event_Code
			{
				get;
				set;
			}

			public System.String Detail_Name
			{
				get;
				set;
			}

			public System.String Detail_Type
			{
				get;
				set;
			}

			public System.Int32 Detail_Sequence
			{
				get;
				set;
			}

		}

		public partial class EventTypes
		{
			/// <summary>
			/// Two strings only: an event code and its description.
			/// </summary>
			public System.String Event_Code
			{
				get;
				set;
			}

			public System.String Event_Description
			{
				get;
				set;
			}

		}

		public partial class Executions_Extended
		{
			/// <summary>
			/// All fourteen properties also appear, with the same types, in Executions_Related.
			/// That class adds build, release, promotion, stage and manual-execution columns and
			/// implements IBuildData.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime? End_Date
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

			public System.String ExecutionMode_Code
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

			public System.String CanceledBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CanceledOn_Date
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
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

		public partial class Groups
		{
			/// <summary>
			/// A single-property row holding one group name.
			/// </summary>
			public System.String Group_Name
			{
				get;
				set;
			}

		}

		public partial class Issues_Extended
		{
			/// <summary>
			/// Application_Id and Issue_Id are required, while the release columns and
			/// ApplicationGroup_Id are nullable.
			/// </summary>
			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.Int64? Release_Sequence
			{
				get;
				set;
			}

			public System.Int32 Issue_Id
			{
				get;
				set;
			}

			public System.String Type_Text
			{
				get;
				set;
			}

			public System.String Title_Text
			{
				get;
				set;
			}

			public System.String Description_Text
			{
				get;
				set;
			}

			/// <summary>
			/// Closed_Indicator always holds a value, while ClosedOn_Date is nullable; this class
			/// does not keep the two in step.
			/// </summary>
			public Privobex.Data.YNIndicator Closed_Indicator
			{
				get;
				set;
			}

			public System.DateTime? ClosedOn_Date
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

			/// <summary>
			/// The IssueTracker_ columns are strings plus one nullable sync date, so all of them
			/// can be empty.
			/// </summary>
			public System.String IssueTracker_IssueId_Text
			{
				get;
				set;
			}

			public System.String IssueTracker_IssueStatus_Text
			{
				get;
				set;
			}

			public System.DateTime? IssueTracker_LastSync_Date
			{
				get;
				set;
			}

			public System.String IssueTracker_IssueUrl_Text
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator BuildMasterIssue_Indicator
			{
				get;
				set;
			}

		}

		public partial class Issues_Types
		{
			/// <summary>
			/// Type_Count is Int64?, like Group_Count on BuildTestResults_AllGroups.
			/// </summary>
			public System.String Type_Text
			{
				get;
				set;
			}

			public System.Int64? Type_Count
			{
				get;
				set;
			}

		}

		public partial class IssueSources_Extended
		{
			/// <summary>
			/// Application_Id and ApplicationGroup_Id are both nullable. The last pull and last
			/// execution columns are nullable or strings, so a source that never ran leaves them
			/// empty.
			/// </summary>
			public System.Int32 IssueSource_Id
			{
				get;
				set;
			}

			public System.String IssueSource_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String IssueSource_Configuration
			{
				get;
				set;
			}

			public System.DateTime? Last_Pull_Date
			{
				get;
				set;
			}

			public System.Int32? Last_Execution_Id
			{
				get;
				set;
			}

			public System.String Last_Error_Text
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.DateTime? Execution_Start_Date
			{
				get;
				set;
			}

			public System.DateTime? Execution_End_Date
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

		}

		public partial class LogMessages_Categories
		{
			/// <summary>
			/// A single-property row holding one category name.
			/// </summary>
			public System.String Category_Name
			{
				get;
				set;
			}

		}

		public partial class LogMessages_Extended
		{
			/// <summary>
			/// LogMessage_Id, Logged_Date and Message_Level are required. Server_Id, Application_Id
			/// and EventListener_Id are nullable.
			/// </summary>
			public System.Int32 LogMessage_Id
			{
				get;
				set;
			}

			public System.DateTime Logged_Date
			{
				get;
				set;
			}

			public System.String Message_Text
			{
				get;
				set;
			}

			public System.String Category_Name
			{
				get;
				set;
			}

			public System.Int32 Message_Level
			{
				get;
				set;
			}

			/// <summary>
			/// Details_Bytes is raw bytes and may be null; this class does not decode it.
			/// </summary>
			public System.Byte[] Details_Bytes
			{
				get;
				set;
			}

			public System.Int32? Server_Id
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? EventListener_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ShowNotification_Indicator
			{
				get;
				set;
			}

		}

		public partial class ManualExecutions_Extended
		{
			/// <summary>
			/// Start_Date is required and End_Date nullable. Execution_Configuration stays an
			/// unparsed string.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.String ExecutionType_Name
			{
				get;
				set;
			}

			public System.String Execution_Configuration
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime? End_Date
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

			public System.String ExecutionStatus_Code
			{
				get;
				set;
			}

			public System.String ExecutionRunState_Code
			{
				get;
				set;
			}

		}

		public partial class NamedUsers
		{
			/// <summary>
			/// A single-property row holding one user name.
			/// </summary>
			public System.String User_Name
			{
				get;
				set;
			}

		}

		public partial class Numbers
		{
			/// <summary>
			/// A single required int and nothing else.
			/// </summary>
			public System.Int32 Number
			{
				get;
				set;
			}

		}

		public partial class Packages_Extended
		{
			/// <summary>
			/// Package_Id is required, while Build_Id, AddedToBuildIn_Execution_Id, Release_Id and
			/// Application_Id are nullable.
			/// </summary>
			public System.Int32 Package_Id
			{
				get;
				set;
			}

			public System.Int32? Build_Id
			{
				get;
				set;
			}

			public System.Int32? AddedToBuildIn_Execution_Id
			{
				get;
				set;
			}

			public System.String Package_Name
			{
				get;
				set;
			}

			public System.String Version_Text
			{
				get;
				set;
			}

			/// <summary>
			/// Held as a raw byte array. A SHA-1 hash is 20 bytes, and this class does not check
			/// the length.
			/// </summary>
			public System.Byte[] InitialMetadata_SHA1_Bytes
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String PackageSource_Name
			{
				get;
				set;
			}

			public System.String PackageType_Code
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}

			public System.Int32? Release_Id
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

			public System.String ReleaseTemplate_Name
			{
				get;
				set;
			}

			public System.String BuildStatus_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

		}

		public partial class Pipelines_UsedByApplications
		{
			/// <summary>
			/// Application_Id is nullable, so a pipeline name can appear with no application.
			/// </summary>
			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}

		}

		public partial class PipelineStageTargetExecutions
		{
			/// <summary>
			/// Execution_Id and Promotion_Id are required, while PipelineStageTarget_Index and
			/// PipelineStageDeploymentExecution_Id are nullable.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32 Promotion_Id
			{
				get;
				set;
			}

			public System.String Plan_Name
			{
				get;
				set;
			}

			public System.Int32? PipelineStageTarget_Index
			{
				get;
				set;
			}

			public System.Int32? PipelineStageDeploymentExecution_Id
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

		public partial class Privileges_Extended
		{
			/// <summary>
			/// Privilege, user directory and role ids are required. The application, environment
			/// and application group id and name pairs are each nullable, so a row can leave any of
			/// those scopes empty.
			/// </summary>
			public System.Int32 Privilege_Id
			{
				get;
				set;
			}

			public System.Int32 UserDirectory_Id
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

			public System.String PrivilegeType_Code
			{
				get;
				set;
			}

			public System.Int32 Role_Id
			{
				get;
				set;
			}

			public System.String Role_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Environment_Name
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

		}

		public partial class RaftItems_Extended
		{
			/// <summary>
			/// RaftItem_Id, Raft_Id and RaftItemVersion_Number are required, and Application_Id is
			/// nullable.
			/// </summary>
			public System.Int32 RaftItem_Id
			{
				get;
				set;
			}

			public System.Int32 Raft_Id
			{
				get;
				set;
			}

			/// <summary>
			/// An int, although most _Code properties in Tables are strings.
			/// </summary>
			public System.Int32 RaftItemType_Code
			{
				get;
				set;
			}

			public System.String RaftItem_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32 RaftItemVersion_Number
			{
				get;
				set;
			}

			/// <summary>
			/// DateTimeOffset keeps the UTC offset, unlike the DateTime dates elsewhere in Tables,
			/// so comparing with a DateTime needs a conversion such as UtcDateTime.
			/// </summary>
			public System.DateTimeOffset ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Byte[] Content_Bytes
			{
				get;
				set;
			}

		}

		public partial class RaftItemVersions
		{
			/// <summary>
			/// RaftItem_Id and RaftItemVersion_Number are required ints. ModifiedOn_Date is a
			/// DateTimeOffset here as well, and Content_Bytes is raw.
			/// </summary>
			public System.Int32 RaftItem_Id
			{
				get;
				set;
			}

			public System.Int32 RaftItemVersion_Number
			{
				get;
				set;
			}

			public System.DateTimeOffset ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Byte[] Content_Bytes
			{
				get;
				set;
			}

		}

		public partial class Rafts
		{
			/// <summary>
			/// Environment_Id is nullable, and Raft_Configuration stays an unparsed string.
			/// </summary>
			public System.Int32 Raft_Id
			{
				get;
				set;
			}

			public System.String Raft_Name
			{
				get;
				set;
			}

			public System.Int32? Environment_Id
			{
				get;
				set;
			}

			public System.String Raft_Configuration
			{
				get;
				set;
			}

		}

		public partial class ReleaseConfigurationFiles
		{
			/// <summary>
			/// Three required ints: a configuration file id, a version number and a release id.
			/// </summary>
			public System.Int32 ConfigurationFile_Id
			{
				get;
				set;
			}

			public System.Int32 Version_Number
			{
				get;
				set;
			}

			public System.Int32 Release_Id
			{
				get;
				set;
			}

		}

		public partial class ReleaseDeployables_Extended
		{
			/// <summary>
			/// Starts with the ten Deployables_Extended columns, with the same types, then adds
			/// required release columns and an inclusion code. Every Referenced_ column is nullable
			/// or a string.
			/// </summary>
			public System.Int32 Deployable_Id
			{
				get;
				set;
			}

			public System.String Deployable_Name
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? ModifiedOn_Date
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32? Dependencies_Count
			{
				get;
				set;
			}

			public System.Int32? Dependants_Count
			{
				get;
				set;
			}

			public System.Int32 Release_Id
			{
				get;
				set;
			}

			public System.String Release_Number
			{
				get;
				set;
			}

			public System.String Pipeline_Name
			{
				get;
				set;
			}

			public System.String InclusionType_Code
			{
				get;
				set;
			}

			public System.Int32? Referenced_Release_Id
			{
				get;
				set;
			}

			public System.String Referenced_Release_Number
			{
				get;
				set;
			}

			public System.Int32? Referenced_Application_Id
			{
				get;
				set;
			}

			public System.String Referenced_Release_Name
			{
				get;
				set;
			}

			public System.String Referenced_Application_Name
			{
				get;
				set;
			}

			public System.String Referenced_Pipeline_Name
			{
				get;
				set;
			}

		}

		public partial class ReleaseNotes_Extended
		{
			/// <summary>
			/// Build_Id is nullable, while the application and release ids and ReleaseNote_Sequence
			/// are required.
			/// </summary>
			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Int32 Release_Id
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

			public System.Int32? Build_Id
			{
				get;
				set;
			}

			public System.String Build_Number
			{
				get;
				set;
			}

			public System.Int32 ReleaseNote_Sequence
			{
				get;
				set;
			}

			public System.String Notes_Text
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

		}

		public partial class ReleaseTargetDates
		{
			/// <summary>
			/// Every column is required: Start_Date and End_Date are plain DateTime values,
			/// alongside the same Target_Name as Calendars_ReleaseTargetDates.
			/// </summary>
			public System.Int32 ReleaseTargetDate_Id
			{
				get;
				set;
			}

			public System.Int32 Release_Id
			{
				get;
				set;
			}

			public System.String Target_Name
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime End_Date
			{
				get;
				set;
			}

		}

		public partial class RepositoryMonitors_Extended
		{
			/// <summary>
			/// Application_Id, ApplicationGroup_Id and ExecuteOn_Server_Id are nullable. The
			/// configuration, cron expression and filters stay unparsed strings.
			/// </summary>
			public System.Int32 RepositoryMonitor_Id
			{
				get;
				set;
			}

			public System.String RepositoryMonitor_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String RepositoryMonitor_Configuration
			{
				get;
				set;
			}

			public System.String CronExpression_Text
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.Int32? ExecuteOn_Server_Id
			{
				get;
				set;
			}

			public System.String Plan_Name
			{
				get;
				set;
			}

			public System.String BranchFilter_Text
			{
				get;
				set;
			}

			public System.DateTime? LastRun_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator CreateVariables_Indicator
			{
				get;
				set;
			}

			public System.String ReleaseNumberFilter_Text
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String ExecuteOn_Server_Name
			{
				get;
				set;
			}

			/// <summary>
			/// Nullable, unlike Active_Indicator and CreateVariables_Indicator above, so HasValue
			/// must be checked before reading it.
			/// </summary>
			public System.Nullable<Privobex.Data.YNIndicator> Application_Active_Indicator
			{
				get;
				set;
			}

		}

		public partial class RepositoryMonitorStates
		{
			/// <summary>
			/// Monitor and application ids are required, as is LastUpdated_Date. The state
			/// configuration stays an unparsed string.
			/// </summary>
			public System.Int32 RepositoryMonitor_Id
			{
				get;
				set;
			}

			public System.Int32 Application_Id
			{
				get;
				set;
			}

			public System.String Branch_Name
			{
				get;
				set;
			}

			public System.String RepositoryState_Configuration
			{
				get;
				set;
			}

			public System.DateTime LastUpdated_Date
			{
				get;
				set;
			}

		}

		public partial class RetentionPolicies_Extended
		{
			/// <summary>
			/// RetentionPolicy_Id and CreatedOn_Date are required, while ModifiedOn_Date and every
			/// PurgeIn_ id are nullable.
			/// </summary>
			public System.Int32 RetentionPolicy_Id
			{
				get;
				set;
			}

			public System.String RetentionPolicy_Name
			{
				get;
				set;
			}

			public System.String PurgeType_Code
			{
				get;
				set;
			}

			public System.DateTime CreatedOn_Date
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.Int32? PurgeIn_Application_Id
			{
				get;
				set;
			}

			public System.String PurgeIn_Application_Name
			{
				get;
				set;
			}

			public System.Int32? PurgeIn_ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String PurgeIn_ApplicationGroup_Name
			{
				get;
				set;
			}

			public System.String PurgeIn_Pipeline_Name
			{
				get;
				set;
			}

			public System.Int32? PurgeIn_Environment_Id
			{
				get;
				set;
			}

			public System.String PurgeIn_Environment_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator PurgeIn_OnlyDeployedReleases_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator PurgeIn_OnlyRejectedBuilds_Indicator
			{
				get;
				set;
			}

			/// <summary>
			/// Nullable, unlike the two PurgeIn_ indicators above.
			/// </summary>
			public System.Nullable<Privobex.Data.YNIndicator> PurgeOrphanedArtifacts_Indicator
			{
				get;
				set;
			}

			/// <summary>
			/// Retention_Count and Retention_Days_Count are int?, while Retention_Size is a wider
			/// long?.
			/// </summary>
			public System.Int32? Retention_Count
			{
				get;
				set;
			}

			public System.Int64? Retention_Size
			{
				get;
				set;
			}

			public System.Int32? Retention_Days_Count
			{
				get;
				set;
			}

			/// <summary>
			/// Both window values are nullable ints in minutes; TimeSpan.FromMinutes(90) gives 1
			/// hour 30 minutes.
			/// </summary>
			public System.Int32? PurgeWindow_Start_Minutes
			{
				get;
				set;
			}

			public System.Int32? PurgeWindow_Duration_Minutes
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

		public partial class RetentionPolicyExecutions
		{
			/// <summary>
			/// Execution_Id is required, RetentionPolicy_Id nullable and Simulation_Indicator
			/// non-nullable.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32? RetentionPolicy_Id
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Simulation_Indicator
			{
				get;
				set;
			}

		}

		public partial class Roles
		{
			/// <summary>
			/// Both scopeable indicators are Nullable&lt;YNIndicator&gt; here, while
			/// RoleTasks_Extended and Tasks hold them non-nullable. Copying from a Roles row
			/// therefore needs a default, such as GetValueOrDefault().
			/// </summary>
			public System.Int32 Role_Id
			{
				get;
				set;
			}

			public System.String Role_Name
			{
				get;
				set;
			}

			public System.String Role_Description
			{
				get;
				set;
			}

			public System.Nullable<Privobex.Data.YNIndicator> Application_Scopeable_Indicator
			{
				get;
				set;
			}

			public System.Nullable<Privobex.Data.YNIndicator> Environment_Scopeable_Indicator
			{
				get;
				set;
			}

		}

		public partial class RoleTasks_Extended
		{
			/// <summary>
			/// Role_Id and Task_Id are required, and both scopeable indicators always hold a value.
			/// </summary>
			public System.Int32 Role_Id
			{
				get;
				set;
			}

			public System.Int32 Task_Id
			{
				get;
				set;
			}

			public System.String Task_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Application_Scopeable_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Environment_Scopeable_Indicator
			{
				get;
				set;
			}

		}

		public partial class ScopedExecutionLogEntries
		{
			/// <summary>
			/// Execution_Id, LogEntry_Sequence, Scope_Sequence, LogEntry_Level and LogEntry_Date
			/// are all required.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32 LogEntry_Sequence
			{
				get;
				set;
			}

			public System.Int32 Scope_Sequence
			{
				get;
				set;
			}

			public System.Int32 LogEntry_Level
			{
				get;
				set;
			}

			/// <summary>
			/// A byte array despite the _Text suffix, so it must be decoded before use as a string.
			/// </summary>
			public System.Byte[] LogEntry_Text
			{
				get;
				set;
			}

			public System.DateTime LogEntry_Date
			{
				get;
				set;
			}

		}

		public partial class ScopedExecutionLogs
		{
			/// <summary>
			/// Parent_Scope_Sequence and HighestLogEntry_Level are nullable, so a scope can have no
			/// parent sequence and no recorded level.
			/// </summary>
			public System.Int32 Execution_Id
			{
				get;
				set;
			}

			public System.Int32 Scope_Sequence
			{
				get;
				set;
			}

			public System.Int32? Parent_Scope_Sequence
			{
				get;
				set;
			}

			/// <summary>
			/// A byte array despite the _Name suffix, like LogEntry_Text on
			/// ScopedExecutionLogEntries.
			/// </summary>
			public System.Byte[] Scope_Name
			{
				get;
				set;
			}

			public System.DateTime Start_Date
			{
				get;
				set;
			}

			public System.DateTime? End_Date
			{
				get;
				set;
			}

			public System.Int32? HighestLogEntry_Level
			{
				get;
				set;
			}

		}

		public partial class SecureResources
		{
			/// <summary>
			/// Application_Id is nullable, and Configuration_Xml stays an unparsed string.
			/// </summary>
			public System.Int32 SecureResource_Id
			{
				get;
				set;
			}

			public System.String SecureResource_Name
			{
				get;
				set;
			}

			public System.String SecureResource_Description
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Credential_Name
			{
				get;
				set;
			}

			public System.String Configuration_Xml
			{
				get;
				set;
			}

		}

		public partial class ServerRoles_Extended
		{
			/// <summary>
			/// Both counts are nullable ints.
			/// </summary>
			public System.Int32 ServerRole_Id
			{
				get;
				set;
			}

			public System.String ServerRole_Name
			{
				get;
				set;
			}

			public System.Int32? Servers_Count
			{
				get;
				set;
			}

			public System.Int32? Environments_Count
			{
				get;
				set;
			}

		}

		public partial class ServerRolesEnvironments_Merged
		{
			/// <summary>
			/// Four columns, all required: a server role id and name with an environment id and
			/// name.
			/// </summary>
			public System.Int32 ServerRole_Id
			{
				get;
				set;
			}

			public System.String ServerRole_Name
			{
				get;
				set;
			}

			public System.Int32 Environment_Id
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

		public partial class ServerRoleServers
		{
			/// <summary>
			/// Two required ints linking a server role id to a server id.
			/// </summary>
			public System.Int32 ServerRole_Id
			{
				get;
				set;
			}

			public System.Int32 Server_Id
			{
				get;
				set;
			}

		}

		public partial class Servers
		{
			/// <summary>
			/// Server_Id and the three indicators are required, while both audit dates are
			/// nullable. Agent_Configuration and Agent_Version are plain strings.
			/// </summary>
			public System.Int32 Server_Id
			{
				get;
				set;
			}

			public System.String Server_Name
			{
				get;
				set;
			}

			public System.String CreatedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? CreatedOn_Date
			{
				get;
				set;
			}

			public System.String ModifiedBy_User_Name
			{
				get;
				set;
			}

			public System.DateTime? ModifiedOn_Date
			{
				get;
				set;
			}

			public System.String ServerStatus_Code
			{
				get;
				set;
			}

			public System.String Agent_Configuration
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator LogServerErrors_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Restricted_Indicator
			{
				get;
				set;
			}

			public System.String Agent_Version
			{
				get;
				set;
			}

		}

		public partial class SetupTemplates
		{
			/// <summary>
			/// A required id and active flag, with the configuration kept as an unparsed string.
			/// </summary>
			public System.Int32 SetupTemplate_Id
			{
				get;
				set;
			}

			public System.String SetupTemplate_Name
			{
				get;
				set;
			}

			public System.String SetupTemplate_Configuration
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

		public partial class Tasks
		{
			/// <summary>
			/// Same id, name and two non-nullable scopeable indicators as RoleTasks_Extended,
			/// without Role_Id.
			/// </summary>
			public System.Int32 Task_Id
			{
				get;
				set;
			}

			public System.String Task_Name
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Application_Scopeable_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Environment_Scopeable_Indicator
			{
				get;
				set;
			}

		}

		public partial class UserConfiguration
		{
			/// <summary>
			/// Three strings per row: user, key and value.
			/// </summary>
			public System.String User_Name
			{
				get;
				set;
			}

			public System.String Key_Name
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

		public partial class UserDirectories
		{
			/// <summary>
			/// A required id, with the configuration as an unparsed string.
			/// </summary>
			public System.Int32 UserDirectory_Id
			{
				get;
				set;
			}

			public System.String UserDirectory_Name
			{
				get;
				set;
			}

			public System.String UserDirectory_Configuration
			{
				get;
				set;
			}

		}

		public partial class UserGroups
		{
			/// <summary>
			/// Two strings linking a user name to a group name.
			/// </summary>
			public System.String User_Name
			{
				get;
				set;
			}

			public System.String Group_Name
			{
				get;
				set;
			}

		}

		public partial class Users
		{
			/// <summary>
			/// The two byte-array columns are held raw and the two flags are non-nullable. This
			/// class computes and compares nothing.
			/// </summary>
			public System.String User_Name
			{
				get;
				set;
			}

			public System.String Display_Name
			{
				get;
				set;
			}

			public System.String Email_Address
			{
				get;
				set;
			}

			public System.Byte[] Salt_Bytes
			{
				get;
				set;
			}

			public System.Byte[] Password_Bytes
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator ChangePasswordOnLogin_Indicator
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator LegacyPassword_Indicator
			{
				get;
				set;
			}

		}

		public partial class VariableValueRenderers_Extended
		{
			/// <summary>
			/// The renderer id is required, while Application_Id and ApplicationGroup_Id are
			/// nullable.
			/// </summary>
			public System.Int32 VariableValueRenderer_Id
			{
				get;
				set;
			}

			public System.String Variable_Name
			{
				get;
				set;
			}

			public System.String Render_Text
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.Int32? ApplicationGroup_Id
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.String ApplicationGroup_Name
			{
				get;
				set;
			}

		}

		public partial class Webhooks_Extended
		{
			/// <summary>
			/// Webhook_Id, Active_Indicator and CreateVariables_Indicator are required, while
			/// Application_Id and Application_Active_Indicator are nullable.
			/// </summary>
			public System.Int32 Webhook_Id
			{
				get;
				set;
			}

			public System.String Webhook_Name
			{
				get;
				set;
			}

			public System.Int32? Application_Id
			{
				get;
				set;
			}

			public System.String Webhook_Configuration
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator Active_Indicator
			{
				get;
				set;
			}

			public System.String Plan_Name
			{
				get;
				set;
			}

			public System.DateTime? LastRun_Date
			{
				get;
				set;
			}

			public Privobex.Data.YNIndicator CreateVariables_Indicator
			{
				get;
				set;
			}

			public System.String Application_Name
			{
				get;
				set;
			}

			public System.Nullable<Privobex.Data.YNIndicator> Application_Active_Indicator
			{
				get;
				set;
			}

		}

    }
}
