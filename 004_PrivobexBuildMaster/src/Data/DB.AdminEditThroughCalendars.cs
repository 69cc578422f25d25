/*
 * Exposes database operations for admin edits, API keys, application groups, applications,
 * artifacts, build outputs, builds, test results and calendars as static one-line methods, so
 * callers never create a context themselves. Each method constructs a fresh DB.Context with the
 * argument false and forwards every parameter by name to the context method of the same name.
 * Scalar and single-row results are returned as the context gives them. Methods declared to return
 * IList call ToList on the context's result, so the sequence is enumerated inside the call and the
 * caller gets a materialized list. The wrappers hold no fields, and no call reuses another call's
 * context.
 */
using System;
using System.Linq;
using Microsoft.SqlServer.Server;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        /// <summary>
        /// Both arguments are nullable and are handed on unchanged. This layer does no validation,
        /// so a null Build_Id or Artifact_Name reaches the context as null.
        /// </summary>
        public static void AdminEdit_PurgeArtifact(int? Build_Id, string Artifact_Name) => new DB.Context(false).AdminEdit_PurgeArtifact(Build_Id: Build_Id, Artifact_Name: Artifact_Name);
        public static void AdminEdit_PurgeBuild(int? Build_Id) => new DB.Context(false).AdminEdit_PurgeBuild(Build_Id: Build_Id);
        /// <summary>
        /// BuildStatus_Name is a free string here. Nothing in this wrapper limits it to a known set
        /// of names, and the same holds for the status codes and names taken by the next three
        /// methods.
        /// </summary>
        public static void AdminEdit_UpdateBuildStatus(int? Build_Id, string BuildStatus_Name) => new DB.Context(false).AdminEdit_UpdateBuildStatus(Build_Id: Build_Id, BuildStatus_Name: BuildStatus_Name);
        public static void AdminEdit_UpdateExecutionStatus(int? Execution_Id, string ExecutionStatus_Code) => new DB.Context(false).AdminEdit_UpdateExecutionStatus(Execution_Id: Execution_Id, ExecutionStatus_Code: ExecutionStatus_Code);
        public static void AdminEdit_UpdatePromotionStatus(int? Promotion_Id, string PromotionStatus_Name) => new DB.Context(false).AdminEdit_UpdatePromotionStatus(Promotion_Id: Promotion_Id, PromotionStatus_Name: PromotionStatus_Name);
        /// <summary>
        /// The release is addressed by the pair of Application_Id and Release_Number, not by a
        /// release id as in Builds_CreateBuild and Builds_GetBuildsForRelease.
        /// </summary>
        public static void AdminEdit_UpdateReleaseStatus(int? Application_Id, string Release_Number, string ReleaseStatus_Name) => new DB.Context(false).AdminEdit_UpdateReleaseStatus(Application_Id: Application_Id, Release_Number: Release_Number, ReleaseStatus_Name: ReleaseStatus_Name);
        /// <summary>
        /// ApiKey_Id is optional and last. Leaving it out still passes null explicitly, so any
        /// default the context method declares for it is never used. The nullable int result is
        /// returned as the context gives it.
        /// </summary>
        public static int? ApiKeys_CreateOrUpdateApiKey(string ApiKey_Text, string ApiKey_Description, string ApiKey_Configuration, int? ApiKey_Id = null) => new DB.Context(false).ApiKeys_CreateOrUpdateApiKey(ApiKey_Text: ApiKey_Text, ApiKey_Description: ApiKey_Description, ApiKey_Configuration: ApiKey_Configuration, ApiKey_Id: ApiKey_Id);
        public static void ApiKeys_DeleteApiKey(int? ApiKey_Id) => new DB.Context(false).ApiKeys_DeleteApiKey(ApiKey_Id: ApiKey_Id);
        /// <summary>
        /// Returns a single row object rather than a list, so no ToList call is needed.
        /// </summary>
        public static Tables.ApiKeyAccessLogs ApiKeys_GetAccessLog(int? ApiKeyAccessLog_Id) => new DB.Context(false).ApiKeys_GetAccessLog(ApiKeyAccessLog_Id: ApiKeyAccessLog_Id);
        /// <summary>
        /// ToList enumerates the context's result before returning. Any work the sequence defers
        /// therefore happens inside this call, and the caller can iterate the list more than once.
        /// Log_Count is passed through with no range check.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.ApiKeyAccessLogs> ApiKeys_GetAccessLogs(int? ApiKey_Id, int? Log_Count) => new DB.Context(false).ApiKeys_GetAccessLogs(ApiKey_Id: ApiKey_Id, Log_Count: Log_Count).ToList();
        public static Tables.ApiKeys ApiKeys_GetApiKey(int? ApiKey_Id) => new DB.Context(false).ApiKeys_GetApiKey(ApiKey_Id: ApiKey_Id);
        /// <summary>
        /// The lookup is by the key text itself, the same value that ApiKeys_LogRequest takes as
        /// its first argument.
        /// </summary>
        public static Tables.ApiKeys ApiKeys_GetApiKeyByName(string ApiKey_Text) => new DB.Context(false).ApiKeys_GetApiKeyByName(ApiKey_Text: ApiKey_Text);
        public static System.Collections.Generic.IList<Tables.ApiKeys> ApiKeys_GetApiKeys() => new DB.Context(false).ApiKeys_GetApiKeys().ToList();
        /// <summary>
        /// Both bodies are byte arrays passed on as the same references, and a null array is
        /// forwarded as null. Request_Date comes from the caller; this wrapper never reads the
        /// clock.
        /// </summary>
        public static void ApiKeys_LogRequest(string ApiKey_Text, System.DateTime? Request_Date, string Request_Url, string Request_Method, string Request_Ip_Address, int? Response_StatusCode, byte[] Request_Body, byte[] Response_Body) => new DB.Context(false).ApiKeys_LogRequest(ApiKey_Text: ApiKey_Text, Request_Date: Request_Date, Request_Url: Request_Url, Request_Method: Request_Method, Request_Ip_Address: Request_Ip_Address, Response_StatusCode: Response_StatusCode, Request_Body: Request_Body, Response_Body: Response_Body);
        /// <summary>
        /// Unlike ApiKeys_CreateOrUpdateApiKey, the id comes first and is required in the
        /// signature, while the parent group id is the optional trailing argument.
        /// </summary>
        public static int? ApplicationGroups_CreateOrUpdateApplicationGroup(int? ApplicationGroup_Id, string ApplicationGroup_Name, string ApplicationGroup_Description, int? Parent_ApplicationGroup_Id = null) => new DB.Context(false).ApplicationGroups_CreateOrUpdateApplicationGroup(ApplicationGroup_Id: ApplicationGroup_Id, ApplicationGroup_Name: ApplicationGroup_Name, ApplicationGroup_Description: ApplicationGroup_Description, Parent_ApplicationGroup_Id: Parent_ApplicationGroup_Id);
        public static void ApplicationGroups_DeleteApplicationGroup(int? ApplicationGroup_Id) => new DB.Context(false).ApplicationGroups_DeleteApplicationGroup(ApplicationGroup_Id: ApplicationGroup_Id);
        public static Tables.ApplicationGroups ApplicationGroups_GetApplicationGroup(int? ApplicationGroup_Id) => new DB.Context(false).ApplicationGroups_GetApplicationGroup(ApplicationGroup_Id: ApplicationGroup_Id);
        public static System.Collections.Generic.IList<Tables.ApplicationGroups> ApplicationGroups_GetApplicationGroups() => new DB.Context(false).ApplicationGroups_GetApplicationGroups().ToList();
        /// <summary>
        /// Returns the nullable group id from the context. ApplicationGroup_Id defaults to null and
        /// is forwarded explicitly in every case.
        /// </summary>
        public static int? ApplicationGroups_GetOrCreateApplicationGroup(string ApplicationGroup_Name, int? ApplicationGroup_Id = null) => new DB.Context(false).ApplicationGroups_GetOrCreateApplicationGroup(ApplicationGroup_Name: ApplicationGroup_Name, ApplicationGroup_Id: ApplicationGroup_Id);
        public static void Applications_AddImportedDeployable(int? Deployable_Id, int? Application_Id) => new DB.Context(false).Applications_AddImportedDeployable(Deployable_Id: Deployable_Id, Application_Id: Application_Id);
        /// <summary>
        /// Ten of the eleven parameters, all but Application_Name, default to null. Because each is
        /// forwarded by name, a caller may set only, for example, CreatedBy_User_Name and
        /// ApplicationGroup_Id, and the other eight optional values reach the context as null.
        /// </summary>
        public static int? Applications_CreateApplication(string Application_Name, string ReleaseNumber_Scheme_Name = null, string BuildNumber_Scheme_Name = null, int? ApplicationGroup_Id = null, string CreatedBy_User_Name = null, System.DateTime? CreatedOn_Date = null, string ModifiedBy_User_Name = null, System.DateTime? ModifiedOn_Date = null, string Application_Description = null, string ApplicationConfiguration_Xml = null, int? Application_Id = null) => new DB.Context(false).Applications_CreateApplication(Application_Name: Application_Name, ReleaseNumber_Scheme_Name: ReleaseNumber_Scheme_Name, BuildNumber_Scheme_Name: BuildNumber_Scheme_Name, ApplicationGroup_Id: ApplicationGroup_Id, CreatedBy_User_Name: CreatedBy_User_Name, CreatedOn_Date: CreatedOn_Date, ModifiedBy_User_Name: ModifiedBy_User_Name, ModifiedOn_Date: ModifiedOn_Date, Application_Description: Application_Description, ApplicationConfiguration_Xml: ApplicationConfiguration_Xml, Application_Id: Application_Id);
        /// <summary>
        /// Application_Id and Deployable_Name are required. The user-name, date and id parameters
        /// default to null.
        /// </summary>
        public static int? Applications_CreateOrUpdateDeployable(int? Application_Id, string Deployable_Name, string CreatedBy_User_Name = null, System.DateTime? CreatedOn_Date = null, string ModifiedBy_User_Name = null, System.DateTime? ModifiedOn_Date = null, int? Deployable_Id = null) => new DB.Context(false).Applications_CreateOrUpdateDeployable(Application_Id: Application_Id, Deployable_Name: Deployable_Name, CreatedBy_User_Name: CreatedBy_User_Name, CreatedOn_Date: CreatedOn_Date, ModifiedBy_User_Name: ModifiedBy_User_Name, ModifiedOn_Date: ModifiedOn_Date, Deployable_Id: Deployable_Id);
        public static void Applications_DeactivateApplication(int? Application_Id) => new DB.Context(false).Applications_DeactivateApplication(Application_Id: Application_Id);
        public static void Applications_DeleteImportedDeployable(int? Deployable_Id, int? Application_Id) => new DB.Context(false).Applications_DeleteImportedDeployable(Deployable_Id: Deployable_Id, Application_Id: Application_Id);
        /// <summary>
        /// Raft_Name appears here but not on Applications_CreateApplication. Like the scheme and
        /// configuration arguments, it defaults to null.
        /// </summary>
        public static void Applications_EditApplication(int? Application_Id, string Application_Name, string Application_Description, int? ApplicationGroup_Id, string ReleaseNumber_Scheme_Name = null, string BuildNumber_Scheme_Name = null, string ApplicationConfiguration_Xml = null, string Raft_Name = null) => new DB.Context(false).Applications_EditApplication(Application_Id: Application_Id, Application_Name: Application_Name, Application_Description: Application_Description, ApplicationGroup_Id: ApplicationGroup_Id, ReleaseNumber_Scheme_Name: ReleaseNumber_Scheme_Name, BuildNumber_Scheme_Name: BuildNumber_Scheme_Name, ApplicationConfiguration_Xml: ApplicationConfiguration_Xml, Raft_Name: Raft_Name);
        public static System.Collections.Generic.IList<Tables.Deployables_Extended> Applications_FindDeployables(string SearchTerm_Text, int? Max_Count) => new DB.Context(false).Applications_FindDeployables(SearchTerm_Text: SearchTerm_Text, Max_Count: Max_Count).ToList();
        /// <summary>
        /// Id and name both default to null and are both passed on. The wrapper does not check that
        /// at least one of them is set. The DB.Outputs result is returned as is, without ToList.
        /// </summary>
        public static DB.Outputs.Applications_GetApplication Applications_GetApplication(int? Application_Id = null, string Application_Name = null) => new DB.Context(false).Applications_GetApplication(Application_Id: Application_Id, Application_Name: Application_Name);
        /// <summary>
        /// IncludeInactive_Indicator is a nullable YNIndicator. Omitting it sends null, which is
        /// distinct from any explicit value.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Applications_Extended> Applications_GetApplications(int? Application_Count, Privobex.Data.YNIndicator? IncludeInactive_Indicator = null) => new DB.Context(false).Applications_GetApplications(Application_Count: Application_Count, IncludeInactive_Indicator: IncludeInactive_Indicator).ToList();
        public static System.Collections.Generic.IList<Tables.Applications_Extended> Applications_GetDependentApplications(int? Application_Id) => new DB.Context(false).Applications_GetDependentApplications(Application_Id: Application_Id).ToList();
        /// <summary>
        /// The method fetches by a single Deployable_Id, yet it returns a list materialized by
        /// ToList, so callers get zero or more rows rather than one object.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Deployables_Extended> Applications_GetDeployable(int? Deployable_Id) => new DB.Context(false).Applications_GetDeployable(Deployable_Id: Deployable_Id).ToList();
        public static System.Collections.Generic.IList<Tables.DeployableDependencies> Applications_GetDeployableDependencies(int? Application_Id, int? Deployable_Id = null) => new DB.Context(false).Applications_GetDeployableDependencies(Application_Id: Application_Id, Deployable_Id: Deployable_Id).ToList();
        public static System.Collections.Generic.IList<Tables.Deployables_Extended> Applications_GetDeployables(int? Application_Id) => new DB.Context(false).Applications_GetDeployables(Application_Id: Application_Id).ToList();
        public static System.Collections.Generic.IList<Tables.DeployablesImported_Extended> Applications_GetImportedDeployables(int? Application_Id) => new DB.Context(false).Applications_GetImportedDeployables(Application_Id: Application_Id).ToList();
        /// <summary>
        /// Both filters are optional. A call with no arguments forwards two nulls and still returns
        /// a materialized list.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Applications_LatestEnvironmentExecutions> Applications_GetLatestEnvironmentExecutions(int? Application_Id = null, int? ApplicationGroup_Id = null) => new DB.Context(false).Applications_GetLatestEnvironmentExecutions(Application_Id: Application_Id, ApplicationGroup_Id: ApplicationGroup_Id).ToList();
        /// <summary>
        /// The ids arrive as a single string and are forwarded untouched. Nothing here splits,
        /// parses or checks that string.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Applications_Slim> Applications_GetSpecifiedApplications(string ApplicationIds_Csv) => new DB.Context(false).Applications_GetSpecifiedApplications(ApplicationIds_Csv: ApplicationIds_Csv).ToList();
        public static void Applications_PurgeApplicationData(int? Application_Id) => new DB.Context(false).Applications_PurgeApplicationData(Application_Id: Application_Id);
        public static void Applications_PurgeDeployableData(int? Deployable_Id) => new DB.Context(false).Applications_PurgeDeployableData(Deployable_Id: Deployable_Id);
        public static void Applications_ReactivateApplication(int? Application_Id) => new DB.Context(false).Applications_ReactivateApplication(Application_Id: Application_Id);
        public static System.Collections.Generic.IList<Tables.Applications_Slim> Applications_SearchApplications(string SearchTerm_Text) => new DB.Context(false).Applications_SearchApplications(SearchTerm_Text: SearchTerm_Text).ToList();
        /// <summary>
        /// DependsOn_Deployables_Csv is likewise a single string passed through without parsing.
        /// </summary>
        public static void Applications_SetDeployableDependencies(int? Deployable_Id, string DependsOn_Deployables_Csv) => new DB.Context(false).Applications_SetDeployableDependencies(Deployable_Id: Deployable_Id, DependsOn_Deployables_Csv: DependsOn_Deployables_Csv);
        public static Tables.Applications_Health Applications_ValidateHealth(int? Application_Id) => new DB.Context(false).Applications_ValidateHealth(Application_Id: Application_Id);
        /// <summary>
        /// All five arguments are required in the signature. Named forwarding binds each one to the
        /// matching context parameter even if the context declares them in another order.
        /// </summary>
        public static void Artifacts_CreateOrReplaceArtifact(int? Build_Id, int? Deployable_Id, string Artifact_Name, int? Execution_Id, string Artifact_Path) => new DB.Context(false).Artifacts_CreateOrReplaceArtifact(Build_Id: Build_Id, Deployable_Id: Deployable_Id, Artifact_Name: Artifact_Name, Execution_Id: Execution_Id, Artifact_Path: Artifact_Path);
        /// <summary>
        /// Locates one artifact by the application, release number and build number triple.
        /// Artifacts_GetArtifactByBuildId reaches the same kind of row through Build_Id instead.
        /// </summary>
        public static Tables.BuildArtifacts_Extended Artifacts_GetArtifact(int? Application_Id, string Release_Number, string Build_Number, string Artifact_Name) => new DB.Context(false).Artifacts_GetArtifact(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number, Artifact_Name: Artifact_Name);
        public static Tables.BuildArtifacts_Extended Artifacts_GetArtifactByBuildId(int? Build_Id, string Artifact_Name) => new DB.Context(false).Artifacts_GetArtifactByBuildId(Build_Id: Build_Id, Artifact_Name: Artifact_Name);
        /// <summary>
        /// Every filter is optional. A call with no arguments forwards five nulls, and the list is
        /// materialized before it returns.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.BuildArtifacts_Extended> Artifacts_GetArtifacts(int? Application_Id = null, string Release_Number = null, string Build_Number = null, int? Deployable_Id = null, int? Artifact_Count = null) => new DB.Context(false).Artifacts_GetArtifacts(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number, Deployable_Id: Deployable_Id, Artifact_Count: Artifact_Count).ToList();
        public static System.Collections.Generic.IList<Tables.BuildArtifacts_Extended> Artifacts_GetArtifactsByBuildStatus(int? Application_Id, string Release_Number, string BuildStatus_Name) => new DB.Context(false).Artifacts_GetArtifactsByBuildStatus(Application_Id: Application_Id, Release_Number: Release_Number, BuildStatus_Name: BuildStatus_Name).ToList();
        public static System.Collections.Generic.IList<Tables.BuildArtifacts_Extended> Artifacts_GetArtifactsForBuild(int? Build_Id) => new DB.Context(false).Artifacts_GetArtifactsForBuild(Build_Id: Build_Id).ToList();
        /// <summary>
        /// Unlike Artifacts_CreateOrReplaceArtifact, this method takes Created_Date from the
        /// caller. Its argument order also differs, which named forwarding absorbs.
        /// </summary>
        public static void Artifacts_ImportArtifact(int? Build_Id, string Artifact_Name, System.DateTime? Created_Date, int? Deployable_Id, string Artifact_Path, int? Execution_Id) => new DB.Context(false).Artifacts_ImportArtifact(Build_Id: Build_Id, Artifact_Name: Artifact_Name, Created_Date: Created_Date, Deployable_Id: Deployable_Id, Artifact_Path: Artifact_Path, Execution_Id: Execution_Id);
        public static string BuildMaster_GetAlerts(string Alerts_Xml = null) => new DB.Context(false).BuildMaster_GetAlerts(Alerts_Xml: Alerts_Xml);
        /// <summary>
        /// Current_Date is required in the signature but is nullable, so a caller may pass null.
        /// The nullable DateTime result is returned unchanged.
        /// </summary>
        public static System.DateTime? BuildMaster_GetCurrentDateTime(System.DateTime? Current_Date) => new DB.Context(false).BuildMaster_GetCurrentDateTime(Current_Date: Current_Date);
        /// <summary>
        /// Output_Bytes is forwarded as the caller's array reference. OutputType_Code is a plain
        /// string with no check here.
        /// </summary>
        public static void BuildOutputs_AddOutput(int? Execution_Id, string Output_Name, byte[] Output_Bytes, string OutputType_Code) => new DB.Context(false).BuildOutputs_AddOutput(Execution_Id: Execution_Id, Output_Name: Output_Name, Output_Bytes: Output_Bytes, OutputType_Code: OutputType_Code);
        /// <summary>
        /// An output is identified by its execution together with a sequence number, whereas
        /// BuildOutputs_GetOutputs lists outputs by build.
        /// </summary>
        public static Tables.BuildOutputs BuildOutputs_GetOutput(int? Execution_Id, int? Output_Sequence) => new DB.Context(false).BuildOutputs_GetOutput(Execution_Id: Execution_Id, Output_Sequence: Output_Sequence);
        public static System.Collections.Generic.IList<Tables.BuildOutputs> BuildOutputs_GetOutputs(int? Build_Id) => new DB.Context(false).BuildOutputs_GetOutputs(Build_Id: Build_Id).ToList();
        public static void Builds_CompletePromotion(int? Promotion_Id, string PromotionStatus_Name, string StatusOverriddenReason_Text) => new DB.Context(false).Builds_CompletePromotion(Promotion_Id: Promotion_Id, PromotionStatus_Name: PromotionStatus_Name, StatusOverriddenReason_Text: StatusOverriddenReason_Text);
        /// <summary>
        /// Variables_Table is an IEnumerable of SqlDataRecord that this wrapper never enumerates,
        /// so a lazily built sequence is not walked here. Unlike most create methods, Build_Id has
        /// no default and must be given, even if only as null.
        /// </summary>
        public static int? Builds_CreateBuild(int? Application_Id, int? Release_Id, string Build_Number, System.Collections.Generic.IEnumerable<SqlDataRecord> Variables_Table, string Pipeline_Name, int? Build_Id) => new DB.Context(false).Builds_CreateBuild(Application_Id: Application_Id, Release_Id: Release_Id, Build_Number: Build_Number, Variables_Table: Variables_Table, Pipeline_Name: Pipeline_Name, Build_Id: Build_Id);
        public static void Builds_DeployBuild(int? Build_Id) => new DB.Context(false).Builds_DeployBuild(Build_Id: Build_Id);
        /// <summary>
        /// Finds a build by the application, release number and build number triple.
        /// Builds_GetBuildById takes the numeric id instead and returns the same Builds_Extended
        /// type.
        /// </summary>
        public static Tables.Builds_Extended Builds_GetBuild(int? Application_Id, string Release_Number, string Build_Number) => new DB.Context(false).Builds_GetBuild(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number);
        public static Tables.Builds_Extended Builds_GetBuildById(int? Build_Id) => new DB.Context(false).Builds_GetBuildById(Build_Id: Build_Id);
        public static System.Collections.Generic.IList<Tables.Builds_Extended> Builds_GetBuilds(int? Application_Id, string Release_Number = null, string BuildStatus_Name = null, int? Build_Count = null) => new DB.Context(false).Builds_GetBuilds(Application_Id: Application_Id, Release_Number: Release_Number, BuildStatus_Name: BuildStatus_Name, Build_Count: Build_Count).ToList();
        public static System.Collections.Generic.IList<Tables.Builds_Extended> Builds_GetBuildsForRelease(int? Release_Id, string BuildStatus_Name = null, int? Build_Count = null) => new DB.Context(false).Builds_GetBuildsForRelease(Release_Id: Release_Id, BuildStatus_Name: BuildStatus_Name, Build_Count: Build_Count).ToList();
        /// <summary>
        /// Uses the same three lookup keys as Builds_GetBuild, but returns the Builds_Slim type
        /// instead of Builds_Extended.
        /// </summary>
        public static Tables.Builds_Slim Builds_GetBuildSlim(int? Application_Id, string Release_Number, string Build_Number) => new DB.Context(false).Builds_GetBuildSlim(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number);
        public static Tables.Builds_Slim Builds_GetBuildSlimById(int? Build_Id) => new DB.Context(false).Builds_GetBuildSlimById(Build_Id: Build_Id);
        public static System.Collections.Generic.IList<Tables.Builds_Slim> Builds_GetBuildsSlim(int? Application_Id, string Release_Number = null, string BuildStatus_Name = null, int? Build_Count = null) => new DB.Context(false).Builds_GetBuildsSlim(Application_Id: Application_Id, Release_Number: Release_Number, BuildStatus_Name: BuildStatus_Name, Build_Count: Build_Count).ToList();
        public static Tables.BuildExecutions_Extended Builds_GetExecution(int? Execution_Id) => new DB.Context(false).Builds_GetExecution(Execution_Id: Execution_Id);
        public static Tables.BuildExecutions_Extended Builds_GetExecutionExtended(int? Execution_Id) => new DB.Context(false).Builds_GetExecutionExtended(Execution_Id: Execution_Id);
        /// <summary>
        /// Application_Id, Release_Number, Build_Number and Build_Id are all required in the
        /// signature but nullable. The wrapper forwards all four without choosing between them,
        /// along with three optional filters.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.BuildExecutions_Extended> Builds_GetExecutions(int? Application_Id, string Release_Number, string Build_Number, int? Build_Id, string PipelineStage_Name = null, int? Execution_Count = null, string ExecutionStatus_Code = null) => new DB.Context(false).Builds_GetExecutions(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number, Build_Id: Build_Id, PipelineStage_Name: PipelineStage_Name, Execution_Count: Execution_Count, ExecutionStatus_Code: ExecutionStatus_Code).ToList();
        /// <summary>
        /// Application_Id is optional. Leaving it out forwards null.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.BuildExecutions_Extended> Builds_GetExecutionsInProgress(int? Application_Id = null) => new DB.Context(false).Builds_GetExecutionsInProgress(Application_Id: Application_Id).ToList();
        public static Tables.BuildPromotions_Extended Builds_GetPromotion(int? Promotion_Id) => new DB.Context(false).Builds_GetPromotion(Promotion_Id: Promotion_Id);
        public static System.Collections.Generic.IList<Tables.BuildPromotions_Extended> Builds_GetPromotions(int? Application_Id, string Release_Number, string Build_Number = null) => new DB.Context(false).Builds_GetPromotions(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number).ToList();
        public static System.Collections.Generic.IList<Tables.BuildExecutions_Extended> Builds_GetRecentDeployments(int? Execution_Count) => new DB.Context(false).Builds_GetRecentDeployments(Execution_Count: Execution_Count).ToList();
        public static System.Collections.Generic.IList<Tables.PipelineStageDeploymentExecutions_Extended> Builds_GetStageExecutions(int? Build_Id) => new DB.Context(false).Builds_GetStageExecutions(Build_Id: Build_Id).ToList();
        /// <summary>
        /// Release_Id comes before Application_Id here, the reverse of Builds_CreateBuild. Because
        /// arguments bind by name, the call stays correct whatever order the context declares.
        /// Thirteen of the fourteen parameters are required; only Build_Id is optional.
        /// </summary>
        public static int? Builds_ImportBuild(int? Release_Id, int? Application_Id, string Build_Number, string BuildStatus_Name, string Rejection_Notes, string CreatedBy_User_Name, System.DateTime? CreatedOn_Date, string ModifiedBy_User_Name, System.DateTime? ModifiedOn_Date, string RejectedBy_User_Name, System.DateTime? Rejected_Date, int? Build_Sequence, string Furthest_PipelineStage_Name, int? Build_Id = null) => new DB.Context(false).Builds_ImportBuild(Release_Id: Release_Id, Application_Id: Application_Id, Build_Number: Build_Number, BuildStatus_Name: BuildStatus_Name, Rejection_Notes: Rejection_Notes, CreatedBy_User_Name: CreatedBy_User_Name, CreatedOn_Date: CreatedOn_Date, ModifiedBy_User_Name: ModifiedBy_User_Name, ModifiedOn_Date: ModifiedOn_Date, RejectedBy_User_Name: RejectedBy_User_Name, Rejected_Date: Rejected_Date, Build_Sequence: Build_Sequence, Furthest_PipelineStage_Name: Furthest_PipelineStage_Name, Build_Id: Build_Id);
        /// <summary>
        /// Twelve of the thirteen parameters are required, and only Execution_Id defaults to null.
        /// The environment is given by Environment_Id here.
        /// </summary>
        public static int? Builds_ImportBuildExecution(System.DateTime? Start_Date, System.DateTime? End_Date, string ExecutionStatus_Code, string ExecutionRunState_Code, string CreatedBy_User_Name, System.DateTime? CreatedOn_Date, string CanceledBy_User_Name, System.DateTime? CanceledOn_Date, int? Environment_Id, int? Promotion_Id, string Plan_Name, int? PipelineStageTarget_Index, int? Execution_Id = null) => new DB.Context(false).Builds_ImportBuildExecution(Start_Date: Start_Date, End_Date: End_Date, ExecutionStatus_Code: ExecutionStatus_Code, ExecutionRunState_Code: ExecutionRunState_Code, CreatedBy_User_Name: CreatedBy_User_Name, CreatedOn_Date: CreatedOn_Date, CanceledBy_User_Name: CanceledBy_User_Name, CanceledOn_Date: CanceledOn_Date, Environment_Id: Environment_Id, Promotion_Id: Promotion_Id, Plan_Name: Plan_Name, PipelineStageTarget_Index: PipelineStageTarget_Index, Execution_Id: Execution_Id);
        /// <summary>
        /// Takes the environment by name, whereas Builds_ImportBuildExecution takes Environment_Id.
        /// The returned nullable int is passed back unchanged.
        /// </summary>
        public static int? Builds_InitiateBuildExecution(int? Promotion_Id, string Plan_Name, System.DateTime? Start_Date, string Environment_Name, int? PipelineStageTarget_Index, int? PipelineStageDeploymentExecution_Id, int? Execution_Id = null) => new DB.Context(false).Builds_InitiateBuildExecution(Promotion_Id: Promotion_Id, Plan_Name: Plan_Name, Start_Date: Start_Date, Environment_Name: Environment_Name, PipelineStageTarget_Index: PipelineStageTarget_Index, PipelineStageDeploymentExecution_Id: PipelineStageDeploymentExecution_Id, Execution_Id: Execution_Id);
        /// <summary>
        /// ForcePromotion_Indicator is required yet nullable. SetFurthestStage_Indicator and
        /// Promotion_Id default to null, and the nullable int result is returned unchanged.
        /// </summary>
        public static int? Builds_PromoteBuild(int? Build_Id, string Comments_Text, Privobex.Data.YNIndicator? ForcePromotion_Indicator, string PromoteTo_PipelineStage_Name, Privobex.Data.YNIndicator? SetFurthestStage_Indicator = null, int? Promotion_Id = null) => new DB.Context(false).Builds_PromoteBuild(Build_Id: Build_Id, Comments_Text: Comments_Text, ForcePromotion_Indicator: ForcePromotion_Indicator, PromoteTo_PipelineStage_Name: PromoteTo_PipelineStage_Name, SetFurthestStage_Indicator: SetFurthestStage_Indicator, Promotion_Id: Promotion_Id);
        public static void Builds_PurgeBuildData(int? Build_Id) => new DB.Context(false).Builds_PurgeBuildData(Build_Id: Build_Id);
        /// <summary>
        /// Returns a nullable long rather than the int used by the other scalar results.
        /// LogMessagesDeleted_Count is an optional input that is forwarded as well.
        /// </summary>
        public static long? Builds_PurgeExecutionLogs(int? Build_Id, int? Environment_Id, string PipelineStage_Name, System.DateTime? Before_Date, long? LogMessagesDeleted_Count = null) => new DB.Context(false).Builds_PurgeExecutionLogs(Build_Id: Build_Id, Environment_Id: Environment_Id, PipelineStage_Name: PipelineStage_Name, Before_Date: Before_Date, LogMessagesDeleted_Count: LogMessagesDeleted_Count);
        /// <summary>
        /// Rejection_Notes is optional and defaults to null.
        /// </summary>
        public static void Builds_RejectBuild(int? Build_Id, string Rejection_Notes = null) => new DB.Context(false).Builds_RejectBuild(Build_Id: Build_Id, Rejection_Notes: Rejection_Notes);
        public static void Builds_SetBuildNumber(int? Build_Id, string Build_Number) => new DB.Context(false).Builds_SetBuildNumber(Build_Id: Build_Id, Build_Number: Build_Number);
        /// <summary>
        /// Build_Number, Release_Id and Pipeline_Name are forwarded on every call, so this method
        /// cannot omit any of them. Builds_SetBuildNumber takes only the id and the number.
        /// </summary>
        public static void Builds_UpdateBuild(int? Build_Id, string Build_Number, int? Release_Id, string Pipeline_Name) => new DB.Context(false).Builds_UpdateBuild(Build_Id: Build_Id, Build_Number: Build_Number, Release_Id: Release_Id, Pipeline_Name: Pipeline_Name);
        /// <summary>
        /// Takes no arguments and materializes every row the context returns.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.BuildTestResults_AllGroups> BuildTestResults_GetAllGroups() => new DB.Context(false).BuildTestResults_GetAllGroups().ToList();
        public static System.Collections.Generic.IList<Tables.BuildTestResults_TestGroupResults> BuildTestResults_GetTestGroupResults(int? Execution_Id) => new DB.Context(false).BuildTestResults_GetTestGroupResults(Execution_Id: Execution_Id).ToList();
        /// <summary>
        /// Only Application_Id is required. Release_Number, Build_Number, Group_Name and Row_Count
        /// default to null and are forwarded as given.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.BuildTestResults_TestGroupResults> BuildTestResults_GetTestGroupResultsForApplication(int? Application_Id, string Release_Number = null, string Build_Number = null, string Group_Name = null, int? Row_Count = null) => new DB.Context(false).BuildTestResults_GetTestGroupResultsForApplication(Application_Id: Application_Id, Release_Number: Release_Number, Build_Number: Build_Number, Group_Name: Group_Name, Row_Count: Row_Count).ToList();
        public static System.Collections.Generic.IList<Tables.BuildTestResults_TestGroupResults> BuildTestResults_GetTestGroupResultsForBuild(int? Build_Id) => new DB.Context(false).BuildTestResults_GetTestGroupResultsForBuild(Build_Id: Build_Id).ToList();
        /// <summary>
        /// All five parameters are required in the signature, including Row_Count, which is
        /// optional in BuildTestResults_GetTestGroupResultsForApplication.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.BuildTestResults_Extended> BuildTestResults_GetTestHistory(string Test_Name, string Group_Name, int? Application_Id, string TestStatus_Code, int? Row_Count) => new DB.Context(false).BuildTestResults_GetTestHistory(Test_Name: Test_Name, Group_Name: Group_Name, Application_Id: Application_Id, TestStatus_Code: TestStatus_Code, Row_Count: Row_Count).ToList();
        public static System.Collections.Generic.IList<Tables.BuildTestResults_Extended> BuildTestResults_GetTestLog(int? Execution_Id, string Group_Name, int? Test_Sequence) => new DB.Context(false).BuildTestResults_GetTestLog(Execution_Id: Execution_Id, Group_Name: Group_Name, Test_Sequence: Test_Sequence).ToList();
        public static System.Collections.Generic.IList<Tables.BuildTestResults_Extended> BuildTestResults_GetTestResults(int? Execution_Id, string Group_Name = null) => new DB.Context(false).BuildTestResults_GetTestResults(Execution_Id: Execution_Id, Group_Name: Group_Name).ToList();
        /// <summary>
        /// Records one result per call, and TestDuration_Milliseconds is a nullable long.
        /// BuildTestResults_RecordTestResults takes a whole set of results in one call instead.
        /// </summary>
        public static void BuildTestResults_RecordTestResult(int? Execution_Id, string Group_Name, string Test_Name, string TestStatus_Code, string TestResult_Text, System.DateTime? TestStarted_Date, long? TestDuration_Milliseconds) => new DB.Context(false).BuildTestResults_RecordTestResult(Execution_Id: Execution_Id, Group_Name: Group_Name, Test_Name: Test_Name, TestStatus_Code: TestStatus_Code, TestResult_Text: TestResult_Text, TestStarted_Date: TestStarted_Date, TestDuration_Milliseconds: TestDuration_Milliseconds);
        /// <summary>
        /// UnitTestResults_Table is forwarded as a sequence of SqlDataRecord and is not enumerated
        /// here.
        /// </summary>
        public static void BuildTestResults_RecordTestResults(int? Execution_Id, System.Collections.Generic.IEnumerable<SqlDataRecord> UnitTestResults_Table) => new DB.Context(false).BuildTestResults_RecordTestResults(Execution_Id: Execution_Id, UnitTestResults_Table: UnitTestResults_Table);
        /// <summary>
        /// Calendar_Id is the optional trailing argument, the same signature shape as
        /// ApiKeys_CreateOrUpdateApiKey. The nullable id from the context is returned.
        /// </summary>
        public static int? Calendars_CreateOrUpdateCalendar(string Calendar_Name, string CalendarType_Code, string Principal_Name, int? Calendar_Id = null) => new DB.Context(false).Calendars_CreateOrUpdateCalendar(Calendar_Name: Calendar_Name, CalendarType_Code: CalendarType_Code, Principal_Name: Principal_Name, Calendar_Id: Calendar_Id);
        public static void Calendars_DeleteCalendar(int? Calendar_Id) => new DB.Context(false).Calendars_DeleteCalendar(Calendar_Id: Calendar_Id);
        /// <summary>
        /// Deletes by the calendar view's own id, separately from Calendars_DeleteCalendar, which
        /// takes a calendar id.
        /// </summary>
        public static void Calendars_DeleteCalendarView(int? CalendarView_Id) => new DB.Context(false).Calendars_DeleteCalendarView(CalendarView_Id: CalendarView_Id);
        public static Tables.Calendars Calendars_GetCalendar(int? Calendar_Id) => new DB.Context(false).Calendars_GetCalendar(Calendar_Id: Calendar_Id);
        public static System.Collections.Generic.IList<Tables.Calendars> Calendars_GetCalendars() => new DB.Context(false).Calendars_GetCalendars().ToList();
        /// <summary>
        /// Lists the views of one calendar, keyed by the same Calendar_Id that
        /// Calendars_GetCalendar takes. The result is materialized by ToList before it returns.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.CalendarViews> Calendars_GetCalendarViews(int? Calendar_Id) => new DB.Context(false).Calendars_GetCalendarViews(Calendar_Id: Calendar_Id).ToList();
    }
}
