/*
 * Declares the names of data tables as public string constants, and each value is spelled exactly
 * like its identifier, so callers name a table through a symbol the compiler checks instead of a
 * loose literal. Many base names have a matching _Extended name, and the base constant carries an
 * Obsolete attribute with its error flag set, which turns any new reference into a compile error
 * that points at the replacement. Other suffixed or joined names are separate strings, linked to
 * one another only by spelling. The class holds no state and has no methods, so nothing here
 * depends on call order.
 */
namespace Privobex.BuildMaster.Data
{
	/// <summary>
	/// Every member is a const string, so its value is copied into each calling assembly at compile
	/// time and can be used in attribute arguments and switch case labels; a changed value reaches
	/// a caller only once that caller is rebuilt.
	/// </summary>
	public static class TableNames
	{
		/// <summary>
		/// Passing true as the second Obsolete argument makes the compiler report an error, not a
		/// warning, wherever the constant is referenced, so code must move to
		/// ActionGroupActions_Extended to build; binaries compiled earlier keep their copied string
		/// and go on running.
		/// </summary>
		[System.Obsolete( "ActionGroupActions is obsolete. Use ActionGroupActions_Extended instead.", true )]
		public const string ActionGroupActions = "ActionGroupActions";
		/// <summary>
		/// This is the replacement named by the attribute above; the same pairing repeats through
		/// the class, and each obsolete message names an _Extended constant that is declared here.
		/// </summary>
		public const string ActionGroupActions_Extended = "ActionGroupActions_Extended";
		public const string ActionGroups = "ActionGroups";
		/// <summary>
		/// ActionGroupUsage_Slim has no unsuffixed or _Extended partner in this class, so a suffix
		/// alone does not mean a matching base name exists.
		/// </summary>
		public const string ActionGroupUsage_Slim = "ActionGroupUsage_Slim";
		public const string ApplicationDeploymentPlans = "ApplicationDeploymentPlans";
		public const string ApplicationGroups = "ApplicationGroups";
		/// <summary>
		/// Only the bare Applications name is blocked; the three other Applications constants below
		/// stay usable, and callers choose among them by name.
		/// </summary>
		[System.Obsolete( "Applications is obsolete. Use Applications_Extended instead.", true )]
		public const string Applications = "Applications";
		public const string Applications_Extended = "Applications_Extended";
		public const string Applications_LatestDeployedReleases = "Applications_LatestDeployedReleases";
		/// <summary>
		/// Applications_Slim and Applications_Extended are distinct strings, and swapping one for
		/// the other still compiles, so the compiler gives no help in choosing between them.
		/// </summary>
		public const string Applications_Slim = "Applications_Slim";
		public const string ApplicationWorkflows = "ApplicationWorkflows";
		[System.Obsolete( "BuildApprovalsReceived is obsolete. Use BuildApprovalsReceived_Extended instead.", true )]
		public const string BuildApprovalsReceived = "BuildApprovalsReceived";
		public const string BuildApprovalsReceived_Extended = "BuildApprovalsReceived_Extended";
		[System.Obsolete( "BuildArtifacts is obsolete. Use BuildArtifacts_Extended instead.", true )]
		public const string BuildArtifacts = "BuildArtifacts";
		public const string BuildArtifacts_Extended = "BuildArtifacts_Extended";
		public const string BuildArtifacts_Slim = "BuildArtifacts_Slim";
		/// <summary>
		/// The five BuildExecution_ names use the singular prefix, while the BuildExecutions_ names
		/// further down use the plural, so two constants that differ by one letter hold different
		/// strings.
		/// </summary>
		public const string BuildExecution_ActionGroupActionLogEntries = "BuildExecution_ActionGroupActionLogEntries";
		public const string BuildExecution_ActionGroupActions = "BuildExecution_ActionGroupActions";
		public const string BuildExecution_ActionGroupActionVariableValues = "BuildExecution_ActionGroupActionVariableValues";
		public const string BuildExecution_DeploymentPlanActionGroups = "BuildExecution_DeploymentPlanActionGroups";
		public const string BuildExecution_DeploymentPlans = "BuildExecution_DeploymentPlans";
		/// <summary>
		/// Making BuildExecutions obsolete leaves BuildExecutions_PendingCancellation and
		/// BuildExecutions_ActionGroupActions_Extended untouched, because the attribute applies
		/// only to the member it decorates.
		/// </summary>
		[System.Obsolete( "BuildExecutions is obsolete. Use BuildExecutions_Extended instead.", true )]
		public const string BuildExecutions = "BuildExecutions";
		/// <summary>
		/// Unlike most _Extended constants here, this one has no obsolete base counterpart in the
		/// class.
		/// </summary>
		public const string BuildExecutions_ActionGroupActions_Extended = "BuildExecutions_ActionGroupActions_Extended";
		public const string BuildExecutions_Extended = "BuildExecutions_Extended";
		public const string BuildExecutions_PendingCancellation = "BuildExecutions_PendingCancellation";
		[System.Obsolete( "BuildOutputs is obsolete. Use BuildOutputs_Extended instead.", true )]
		public const string BuildOutputs = "BuildOutputs";
		public const string BuildOutputs_Extended = "BuildOutputs_Extended";
		public const string BuildPromotionContingencies = "BuildPromotionContingencies";
		[System.Obsolete( "BuildPromotionRequirements is obsolete. Use BuildPromotionRequirements_Extended instead.", true )]
		public const string BuildPromotionRequirements = "BuildPromotionRequirements";
		public const string BuildPromotionRequirements_Extended = "BuildPromotionRequirements_Extended";
		/// <summary>
		/// This qualified variant sits beside the _Extended replacement, and both stay valid while
		/// the base BuildPromotionRequirements name is obsolete.
		/// </summary>
		public const string BuildPromotionRequirements_VerificationRequired = "BuildPromotionRequirements_VerificationRequired";
		[System.Obsolete( "BuildPromotions is obsolete. Use BuildPromotions_Extended instead.", true )]
		public const string BuildPromotions = "BuildPromotions";
		public const string BuildPromotions_Extended = "BuildPromotions_Extended";
		/// <summary>
		/// BuildPromotionsScheduled has no underscore, so it is not one of the BuildPromotions_
		/// variants, and a search for that prefix will not find it.
		/// </summary>
		public const string BuildPromotionsScheduled = "BuildPromotionsScheduled";
		[System.Obsolete( "Builds is obsolete. Use Builds_Extended instead.", true )]
		public const string Builds = "Builds";
		public const string Builds_Extended = "Builds_Extended";
		/// <summary>
		/// Builds_RequiredPromotions and Releases_RequiredPromotions share a suffix but are
		/// separate constants, and neither is obsolete.
		/// </summary>
		public const string Builds_RequiredPromotions = "Builds_RequiredPromotions";
		[System.Obsolete( "BuildSchedules is obsolete. Use BuildSchedules_Extended instead.", true )]
		public const string BuildSchedules = "BuildSchedules";
		public const string BuildSchedules_Extended = "BuildSchedules_Extended";
		[System.Obsolete( "BuildScheduleVariableDefinitions is obsolete. Use BuildScheduleVariableDefinitions_Extended instead.", true )]
		public const string BuildScheduleVariableDefinitions = "BuildScheduleVariableDefinitions";
		public const string BuildScheduleVariableDefinitions_Extended = "BuildScheduleVariableDefinitions_Extended";
		[System.Obsolete( "BuildTestResults is obsolete. Use BuildTestResults_Extended instead.", true )]
		public const string BuildTestResults = "BuildTestResults";
		/// <summary>
		/// Three BuildTestResults variants follow the obsolete base, and only BuildTestResults
		/// itself causes the compile error.
		/// </summary>
		public const string BuildTestResults_AllGroups = "BuildTestResults_AllGroups";
		public const string BuildTestResults_Extended = "BuildTestResults_Extended";
		public const string BuildTestResults_TestGroupResults = "BuildTestResults_TestGroupResults";
		[System.Obsolete( "ChangeControlEnvironments is obsolete. Use ChangeControlEnvironments_Extended instead.", true )]
		public const string ChangeControlEnvironments = "ChangeControlEnvironments";
		public const string ChangeControlEnvironments_Extended = "ChangeControlEnvironments_Extended";
		[System.Obsolete( "ChangeControlPerformances is obsolete. Use ChangeControlPerformances_Extended instead.", true )]
		public const string ChangeControlPerformances = "ChangeControlPerformances";
		public const string ChangeControlPerformances_Extended = "ChangeControlPerformances_Extended";
		public const string ChangeControlPerformances_ReleaseSummary = "ChangeControlPerformances_ReleaseSummary";
		public const string ChangeControls = "ChangeControls";
		/// <summary>
		/// Configuration has no suffix and no obsolete marker, and it is a separate name from
		/// UserConfiguration and from the ConfigurationFile names.
		/// </summary>
		public const string Configuration = "Configuration";
		[System.Obsolete( "ConfigurationFileDeployments is obsolete. Use ConfigurationFileDeployments_Extended instead.", true )]
		public const string ConfigurationFileDeployments = "ConfigurationFileDeployments";
		public const string ConfigurationFileDeployments_Extended = "ConfigurationFileDeployments_Extended";
		[System.Obsolete( "ConfigurationFileInstances is obsolete. Use ConfigurationFileInstances_Extended instead.", true )]
		public const string ConfigurationFileInstances = "ConfigurationFileInstances";
		public const string ConfigurationFileInstances_Extended = "ConfigurationFileInstances_Extended";
		[System.Obsolete( "ConfigurationFiles is obsolete. Use ConfigurationFiles_Extended instead.", true )]
		public const string ConfigurationFiles = "ConfigurationFiles";
		public const string ConfigurationFiles_Extended = "ConfigurationFiles_Extended";
		[System.Obsolete( "ConfigurationFileVersions is obsolete. Use ConfigurationFileVersions_Extended instead.", true )]
		public const string ConfigurationFileVersions = "ConfigurationFileVersions";
		/// <summary>
		/// ConfigurationFileVersions_Combined and ConfigurationFileVersions_ModifiedInstances stay
		/// usable even though their base name is obsolete, while the obsolete member's message
		/// points only to the _Extended name.
		/// </summary>
		public const string ConfigurationFileVersions_Combined = "ConfigurationFileVersions_Combined";
		public const string ConfigurationFileVersions_Extended = "ConfigurationFileVersions_Extended";
		public const string ConfigurationFileVersions_ModifiedInstances = "ConfigurationFileVersions_ModifiedInstances";
		[System.Obsolete( "DashboardGadgets is obsolete. Use DashboardGadgets_Extended instead.", true )]
		public const string DashboardGadgets = "DashboardGadgets";
		public const string DashboardGadgets_Extended = "DashboardGadgets_Extended";
		public const string Dashboards = "Dashboards";
		[System.Obsolete( "DatabaseChangeScriptExecutions is obsolete. Use DatabaseChangeScriptExecutions_Extended instead.", true )]
		public const string DatabaseChangeScriptExecutions = "DatabaseChangeScriptExecutions";
		public const string DatabaseChangeScriptExecutions_Extended = "DatabaseChangeScriptExecutions_Extended";
		[System.Obsolete( "DatabaseChangeScriptProviders is obsolete. Use DatabaseChangeScriptProviders_Extended instead.", true )]
		public const string DatabaseChangeScriptProviders = "DatabaseChangeScriptProviders";
		public const string DatabaseChangeScriptProviders_Extended = "DatabaseChangeScriptProviders_Extended";
		[System.Obsolete( "DatabaseChangeScripts is obsolete. Use DatabaseChangeScripts_Extended instead.", true )]
		public const string DatabaseChangeScripts = "DatabaseChangeScripts";
		public const string DatabaseChangeScripts_Extended = "DatabaseChangeScripts_Extended";
		/// <summary>
		/// DeployableDependencies has no obsolete sibling, whereas Deployables and
		/// DeployablesImported below are both blocked in favour of their _Extended names.
		/// </summary>
		public const string DeployableDependencies = "DeployableDependencies";
		[System.Obsolete( "Deployables is obsolete. Use Deployables_Extended instead.", true )]
		public const string Deployables = "Deployables";
		public const string Deployables_Extended = "Deployables_Extended";
		[System.Obsolete( "DeployablesImported is obsolete. Use DeployablesImported_Extended instead.", true )]
		public const string DeployablesImported = "DeployablesImported";
		public const string DeployablesImported_Extended = "DeployablesImported_Extended";
		[System.Obsolete( "DeploymentPlanActionGroups is obsolete. Use DeploymentPlanActionGroups_Extended instead.", true )]
		public const string DeploymentPlanActionGroups = "DeploymentPlanActionGroups";
		public const string DeploymentPlanActionGroups_Extended = "DeploymentPlanActionGroups_Extended";
		/// <summary>
		/// DeploymentPlanRuns, DeploymentPlans and DeploymentPlans_ActionUsage carry no Obsolete
		/// attribute, unlike DeploymentPlanActionGroups just above.
		/// </summary>
		public const string DeploymentPlanRuns = "DeploymentPlanRuns";
		public const string DeploymentPlans = "DeploymentPlans";
		public const string DeploymentPlans_ActionUsage = "DeploymentPlans_ActionUsage";
		public const string Environments = "Environments";
		[System.Obsolete( "EnvironmentServers is obsolete. Use EnvironmentServers_Extended instead.", true )]
		public const string EnvironmentServers = "EnvironmentServers";
		public const string EnvironmentServers_Extended = "EnvironmentServers_Extended";
		/// <summary>
		/// The four EventListener names ending in ApplicationGroups, Applications, Environments and
		/// Events are separate constants, not variants of the obsolete EventListeners, and all of
		/// them remain valid.
		/// </summary>
		public const string EventListenerApplicationGroups = "EventListenerApplicationGroups";
		public const string EventListenerApplications = "EventListenerApplications";
		public const string EventListenerEnvironments = "EventListenerEnvironments";
		public const string EventListenerEvents = "EventListenerEvents";
		[System.Obsolete( "EventListeners is obsolete. Use EventListeners_Extended instead.", true )]
		public const string EventListeners = "EventListeners";
		public const string EventListeners_Extended = "EventListeners_Extended";
		public const string EventListeners_ForEvent = "EventListeners_ForEvent";
		public const string EventNotifiers = "EventNotifiers";
		/// <summary>
		/// The spelling EventOccurence is shared by EventOccurenceDetails, EventOccurences and
		/// EventOccurences_Extended and is part of each value, so editing it in one string changes
		/// the name that callers of that constant receive and leaves the others as they were.
		/// </summary>
		public const string EventOccurenceDetails = "EventOccurenceDetails";
		[System.Obsolete( "EventOccurences is obsolete. Use EventOccurences_Extended instead.", true )]
		public const string EventOccurences = "EventOccurences";
		public const string EventOccurences_Extended = "EventOccurences_Extended";
		public const string EventTypeDetails = "EventTypeDetails";
		public const string EventTypes = "EventTypes";
		public const string ExtensionConfigurations = "ExtensionConfigurations";
		public const string Groups = "Groups";
		[System.Obsolete( "Issues is obsolete. Use Issues_Extended instead.", true )]
		public const string Issues = "Issues";
		public const string Issues_Extended = "Issues_Extended";
		/// <summary>
		/// Issues_Types is a separate name, and the Obsolete attribute on Issues does not affect
		/// it.
		/// </summary>
		public const string Issues_Types = "Issues_Types";
		public const string LicenseKeys = "LicenseKeys";
		[System.Obsolete( "LogMessages is obsolete. Use LogMessages_Extended instead.", true )]
		public const string LogMessages = "LogMessages";
		/// <summary>
		/// LogMessages_Categories stays valid alongside LogMessages_Extended; only the bare
		/// LogMessages name is blocked.
		/// </summary>
		public const string LogMessages_Categories = "LogMessages_Categories";
		public const string LogMessages_Extended = "LogMessages_Extended";
		[System.Obsolete( "ManualActionsInProgress is obsolete. Use ManualActionsInProgress_Extended instead.", true )]
		public const string ManualActionsInProgress = "ManualActionsInProgress";
		public const string ManualActionsInProgress_Extended = "ManualActionsInProgress_Extended";
		public const string NamedUsers = "NamedUsers";
		public const string NotifierEventCodes = "NotifierEventCodes";
		public const string Notifiers = "Notifiers";
		public const string Numbers = "Numbers";
		/// <summary>
		/// Plans_MostCommonActions uses the prefix Plans rather than DeploymentPlans, so a search
		/// for the DeploymentPlan names will not find it.
		/// </summary>
		public const string Plans_MostCommonActions = "Plans_MostCommonActions";
		[System.Obsolete( "Privileges is obsolete. Use Privileges_Extended instead.", true )]
		public const string Privileges = "Privileges";
		public const string Privileges_Extended = "Privileges_Extended";
		public const string PromotionRequirementStatuses = "PromotionRequirementStatuses";
		public const string Providers = "Providers";
		public const string ReleaseConfigurationFiles = "ReleaseConfigurationFiles";
		[System.Obsolete( "ReleaseDeployables is obsolete. Use ReleaseDeployables_Extended instead.", true )]
		public const string ReleaseDeployables = "ReleaseDeployables";
		public const string ReleaseDeployables_Extended = "ReleaseDeployables_Extended";
		[System.Obsolete( "ReleaseNotes is obsolete. Use ReleaseNotes_Extended instead.", true )]
		public const string ReleaseNotes = "ReleaseNotes";
		public const string ReleaseNotes_Extended = "ReleaseNotes_Extended";
		[System.Obsolete( "Releases is obsolete. Use Releases_Extended instead.", true )]
		public const string Releases = "Releases";
		public const string Releases_Extended = "Releases_Extended";
		/// <summary>
		/// Besides the obsolete base, Releases has three usable variants: Releases_Extended,
		/// Releases_RequiredPromotions and Releases_Slim.
		/// </summary>
		public const string Releases_RequiredPromotions = "Releases_RequiredPromotions";
		public const string Releases_Slim = "Releases_Slim";
		[System.Obsolete( "RetentionPolicies is obsolete. Use RetentionPolicies_Extended instead.", true )]
		public const string RetentionPolicies = "RetentionPolicies";
		public const string RetentionPolicies_Extended = "RetentionPolicies_Extended";
		/// <summary>
		/// RetentionPoliciesPurgeHistory has no underscore and is not a variant of the obsolete
		/// RetentionPolicies.
		/// </summary>
		public const string RetentionPoliciesPurgeHistory = "RetentionPoliciesPurgeHistory";
		public const string Roles = "Roles";
		[System.Obsolete( "RoleTasks is obsolete. Use RoleTasks_Extended instead.", true )]
		public const string RoleTasks = "RoleTasks";
		public const string RoleTasks_Extended = "RoleTasks_Extended";
		public const string ScopedExecutionLogEntries = "ScopedExecutionLogEntries";
		public const string ScopedExecutionLogs = "ScopedExecutionLogs";
		public const string ScriptParameters = "ScriptParameters";
		[System.Obsolete( "Scripts is obsolete. Use Scripts_Extended instead.", true )]
		public const string Scripts = "Scripts";
		public const string Scripts_Extended = "Scripts_Extended";
		/// <summary>
		/// This class declares no ScriptTypes base constant to go with ScriptTypes_Usage.
		/// </summary>
		public const string ScriptTypes_Usage = "ScriptTypes_Usage";
		public const string ScriptVariables = "ScriptVariables";
		public const string ScriptVersions = "ScriptVersions";
		public const string ServerGroups = "ServerGroups";
		public const string Servers = "Servers";
		public const string Tasks = "Tasks";
		public const string UserConfiguration = "UserConfiguration";
		public const string UserDirectories = "UserDirectories";
		public const string UserGroups = "UserGroups";
		public const string Users = "Users";
		/// <summary>
		/// Variable_Values puts its underscore after the singular Variable, unlike
		/// VariableDeclarations and the VariableDefinitions_ names, so references must use exactly
		/// this form.
		/// </summary>
		public const string Variable_Values = "Variable_Values";
		public const string VariableDeclarations = "VariableDeclarations";
		[System.Obsolete( "VariableDefinitions is obsolete. Use VariableDefinitions_Extended instead.", true )]
		public const string VariableDefinitions = "VariableDefinitions";
		public const string VariableDefinitions_Extended = "VariableDefinitions_Extended";
		/// <summary>
		/// VariableDefinitions_System stays usable while the bare VariableDefinitions is obsolete
		/// in favour of VariableDefinitions_Extended.
		/// </summary>
		public const string VariableDefinitions_System = "VariableDefinitions_System";
		[System.Obsolete( "Workflows is obsolete. Use Workflows_Extended instead.", true )]
		public const string Workflows = "Workflows";
		public const string Workflows_Extended = "Workflows_Extended";
		/// <summary>
		/// WorkflowSteps is obsolete on its own, apart from Workflows, since each Obsolete
		/// attribute blocks only the member it decorates.
		/// </summary>
		[System.Obsolete( "WorkflowSteps is obsolete. Use WorkflowSteps_Extended instead.", true )]
		public const string WorkflowSteps = "WorkflowSteps";
		public const string WorkflowSteps_Extended = "WorkflowSteps_Extended";
	}
}
