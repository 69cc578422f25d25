/*
 * Exposes one static method per stored data operation, and each method builds its own DB.Context
 * with the argument false, then passes every argument, in declared order, to the context method of
 * the same name. Methods that return lists call ToList on the context's sequence, so the caller
 * gets a fully enumerated list. Single rows, DB.Outputs objects, nullable ints and strings are
 * returned unchanged. Nothing is caught, cached or shared between calls, so each call stands alone
 * and any exception from the context reaches the caller.
 */
#pragma warning disable 1591

#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.Data;
using Privobex.Diagnostics;
using Privobex.Serialization;
using Microsoft.SqlServer.Server;
#endregion

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {

        /// <summary>
        /// The three leading filters have no defaults and must be passed, even as null. The four
        /// trailing filters default to null, so a call with only a run-state code and two dates
        /// sends null for application, environment, pipeline and stage. ToList enumerates the
        /// result here: an empty result becomes an empty list, and the caller can count, index and
        /// iterate it repeatedly.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Calendars_Deployments> Calendars_GetDeployments(string ExecutionRunState_Code, DateTime? Start_Date, DateTime? End_Date, int? Application_Id = null, int? Environment_Id = null, string Pipeline_Name = null, string PipelineStage_Name = null)
        {
            return (new DB.Context(false)).Calendars_GetDeployments(ExecutionRunState_Code, Start_Date, End_Date, Application_Id, Environment_Id, Pipeline_Name, PipelineStage_Name).ToList();
        }

        /// <summary>
        /// Takes the same filters as Calendars_GetDeployments except the run-state code. They are
        /// passed by position, so swapping Start_Date and End_Date, or Pipeline_Name and
        /// PipelineStage_Name, would still compile but would send each value to the other slot.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Calendars_ReleaseTargetDates> Calendars_GetReleaseTargetDates(DateTime? Start_Date, DateTime? End_Date, int? Application_Id = null, int? Environment_Id = null, string Pipeline_Name = null, string PipelineStage_Name = null)
        {
            return (new DB.Context(false)).Calendars_GetReleaseTargetDates(Start_Date, End_Date, Application_Id, Environment_Id, Pipeline_Name, PipelineStage_Name).ToList();
        }

        /// <summary>
        /// The result is a single nullable int taken straight from the context, so no ToList is
        /// involved. CalendarView_Id comes last and defaults to null, and omitting it sends null.
        /// </summary>
        public static int? CalendarViews_CreateOrUpdateCalendarView(int? Calendar_Id, string CalendarView_Configuration, int? CalendarView_Id = null)
        {
            return (new DB.Context(false)).CalendarViews_CreateOrUpdateCalendarView(Calendar_Id, CalendarView_Configuration, CalendarView_Id);
        }

        /// <summary>
        /// The list is filled once during this call, so to see later configuration changes the
        /// caller must call again.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Configuration> Configuration_GetConfiguration()
        {
            return (new DB.Context(false)).Configuration_GetConfiguration().ToList();
        }

        /// <summary>
        /// Value_Text is optional and arrives at the context as null when omitted. No default is
        /// applied to the returned string here, so a null from the context reaches the caller as
        /// null.
        /// </summary>
        public static string Configuration_GetValue(string Scope_Name, string Key_Name, string Value_Text = null)
        {
            return (new DB.Context(false)).Configuration_GetValue(Scope_Name, Key_Name, Value_Text);
        }

        /// <summary>
        /// Returns the same row type as Configuration_GetConfiguration but through a different
        /// context method, so the two are not interchangeable here.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Configuration> Configuration_GetValues()
        {
            return (new DB.Context(false)).Configuration_GetValues().ToList();
        }

        /// <summary>
        /// Unlike Configuration_GetValue, this takes no scope name and forwards only the key and
        /// the text.
        /// </summary>
        public static void Configuration_SetValue(string Key_Name, string Value_Text)
        {
            (new DB.Context(false)).Configuration_SetValue(Key_Name, Value_Text);
        }

        /// <summary>
        /// The trailing ConfigurationFile_Id defaults to null. FilePath_Text precedes
        /// ConfigurationFile_Name here, which is the reverse of
        /// ConfigurationFiles_UpdateConfigurationFile, and both are strings, so a swapped argument
        /// compiles.
        /// </summary>
        public static int? ConfigurationFiles_CreateConfigurationFile(int? Application_Id, int? Deployable_Id, string FilePath_Text, string ConfigurationFile_Name, string Description_Text, int? ConfigurationFile_Id = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_CreateConfigurationFile(Application_Id, Deployable_Id, FilePath_Text, ConfigurationFile_Name, Description_Text, ConfigurationFile_Id);
        }

        /// <summary>
        /// Template_Indicator stays a nullable YNIndicator and is not converted to a bool in this
        /// method.
        /// </summary>
        public static void ConfigurationFiles_CreateConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, int? Environment_Id, YNIndicator? Template_Indicator, string Template_Instance_Name, string TransformType_Code, string EditorType_Code)
        {
            (new DB.Context(false)).ConfigurationFiles_CreateConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, Environment_Id, Template_Indicator, Template_Instance_Name, TransformType_Code, EditorType_Code);
        }

        /// <summary>
        /// The XML and comma-separated release numbers are forwarded as raw strings without parsing
        /// or validation here, so malformed text reaches the context unchanged.
        /// </summary>
        public static void ConfigurationFiles_CreateConfigurationFileVersions(int? ConfigurationFile_Id, string ConfigurationFiles_Xml, string ReleaseNumbers_Csv)
        {
            (new DB.Context(false)).ConfigurationFiles_CreateConfigurationFileVersions(ConfigurationFile_Id, ConfigurationFiles_Xml, ReleaseNumbers_Csv);
        }

        /// <summary>
        /// The eight arguments include four consecutive values of mixed int? and string type, and
        /// the trailing ConfigurationFileDeployment_Id defaults to null. The nullable int returned
        /// by the context is passed back unchanged.
        /// </summary>
        public static int? ConfigurationFiles_DeployConfigurationFile(int? Execution_Id, int? ConfigurationFile_Id, string Instance_Name, int? Version_Number, int? Server_Id, string DeployedTo_Path, string DeployedBy_User_Name, int? ConfigurationFileDeployment_Id = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_DeployConfigurationFile(Execution_Id, ConfigurationFile_Id, Instance_Name, Version_Number, Server_Id, DeployedTo_Path, DeployedBy_User_Name, ConfigurationFileDeployment_Id);
        }

        /// <summary>
        /// Only the file id is forwarded, and nothing is returned.
        /// </summary>
        public static void ConfigurationFiles_FillVersionGaps(int? ConfigurationFile_Id)
        {
            (new DB.Context(false)).ConfigurationFiles_FillVersionGaps(ConfigurationFile_Id);
        }

        /// <summary>
        /// Returns a DB.Outputs object rather than a list, so no ToList is applied.
        /// IncludeInactiveInstances_Indicator defaults to null when omitted.
        /// </summary>
        public static DB.Outputs.ConfigurationFiles_GetConfigurationFile ConfigurationFiles_GetConfigurationFile(int? ConfigurationFile_Id, YNIndicator? IncludeInactiveInstances_Indicator = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_GetConfigurationFile(ConfigurationFile_Id, IncludeInactiveInstances_Indicator);
        }

        /// <summary>
        /// File_Count is forwarded as an optional nullable int. No limit or trimming of rows
        /// happens in this method, and the list holds whatever the context yields.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.ConfigurationFileDeployments_Extended> ConfigurationFiles_GetConfigurationFileDeployments(int? Application_Id, int? ConfigurationFile_Id = null, int? Deployable_Id = null, string Instance_Name = null, int? Server_Id = null, int? File_Count = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_GetConfigurationFileDeployments(Application_Id, ConfigurationFile_Id, Deployable_Id, Instance_Name, Server_Id, File_Count).ToList();
        }

        /// <summary>
        /// Every filter is optional, so a call with no arguments sends three nulls.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.ConfigurationFileInstances_Extended> ConfigurationFiles_GetConfigurationFileInstances(int? Application_Id = null, int? Deployable_Id = null, YNIndicator? Active_Indicator = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_GetConfigurationFileInstances(Application_Id, Deployable_Id, Active_Indicator).ToList();
        }

        /// <summary>
        /// All five filters default to null. The three include indicators are all YNIndicator?, so
        /// their order matters and a swap would not be caught by the compiler.
        /// </summary>
        public static DB.Outputs.ConfigurationFiles_GetConfigurationFiles ConfigurationFiles_GetConfigurationFiles(int? Application_Id = null, int? Deployable_Id = null, YNIndicator? IncludeInactive_Indicator = null, YNIndicator? IncludeInstances_Indicator = null, YNIndicator? IncludeVersions_Indicator = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_GetConfigurationFiles(Application_Id, Deployable_Id, IncludeInactive_Indicator, IncludeInstances_Indicator, IncludeVersions_Indicator);
        }

        /// <summary>
        /// Despite the singular name, this returns a list. Omitting Instance_Name and
        /// Version_Number sends both as null.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.ConfigurationFileVersions_Extended> ConfigurationFiles_GetConfigurationFileVersion(int? ConfigurationFile_Id, string Instance_Name = null, int? Version_Number = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_GetConfigurationFileVersion(ConfigurationFile_Id, Instance_Name, Version_Number).ToList();
        }

        /// <summary>
        /// Differs from ConfigurationFiles_GetConfigurationFileVersion only in having no version
        /// number to forward.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.ConfigurationFileVersions_Extended> ConfigurationFiles_GetConfigurationFileVersions(int? ConfigurationFile_Id, string Instance_Name = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_GetConfigurationFileVersions(ConfigurationFile_Id, Instance_Name).ToList();
        }

        /// <summary>
        /// Eleven arguments are forwarded in order, including the creator and modifier names with
        /// their dates. The string and DateTime? pairs alternate, so moving one argument shifts
        /// every later value and may still compile.
        /// </summary>
        public static int? ConfigurationFiles_ImportConfigurationFile(int? Application_Id, int? Deployable_Id, string FilePath_Text, string ConfigurationFile_Name, string Description_Text, YNIndicator? Active_Indicator, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, int? ConfigurationFile_Id = null)
        {
            return (new DB.Context(false)).ConfigurationFiles_ImportConfigurationFile(Application_Id, Deployable_Id, FilePath_Text, ConfigurationFile_Name, Description_Text, Active_Indicator, CreatedBy_User_Name, CreatedOn_Date, ModifiedBy_User_Name, ModifiedOn_Date, ConfigurationFile_Id);
        }

        /// <summary>
        /// Active_Indicator comes before Environment_Id here, while
        /// ConfigurationFiles_UpdateConfigurationFileInstance takes Environment_Id first.
        /// </summary>
        public static void ConfigurationFiles_ImportConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, YNIndicator? Active_Indicator, int? Environment_Id, YNIndicator? Template_Indicator, string Template_Instance_Name, string TransformType_Code, string EditorType_Code)
        {
            (new DB.Context(false)).ConfigurationFiles_ImportConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, Active_Indicator, Environment_Id, Template_Indicator, Template_Instance_Name, TransformType_Code, EditorType_Code);
        }

        /// <summary>
        /// File_Bytes is handed on as the same array reference, with no copy made in this method.
        /// </summary>
        public static void ConfigurationFiles_ImportConfigurationFileVersion(int? ConfigurationFile_Id, string Instance_Name, int? Version_Number, string VersionNotes_Text, DateTime? File_Date, byte[] File_Bytes, string CreatedBy_User_Name, DateTime? CreatedOn_Date)
        {
            (new DB.Context(false)).ConfigurationFiles_ImportConfigurationFileVersion(ConfigurationFile_Id, Instance_Name, Version_Number, VersionNotes_Text, File_Date, File_Bytes, CreatedBy_User_Name, CreatedOn_Date);
        }

        /// <summary>
        /// Only the id is forwarded, and nothing is returned.
        /// </summary>
        public static void ConfigurationFiles_PurgeConfigurationFile(int? ConfigurationFile_Id)
        {
            (new DB.Context(false)).ConfigurationFiles_PurgeConfigurationFile(ConfigurationFile_Id);
        }

        /// <summary>
        /// UnlinkTemplate_Indicator has no default and must be supplied, even as null.
        /// </summary>
        public static void ConfigurationFiles_PurgeConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, YNIndicator? UnlinkTemplate_Indicator)
        {
            (new DB.Context(false)).ConfigurationFiles_PurgeConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, UnlinkTemplate_Indicator);
        }

        /// <summary>
        /// ConfigurationFile_Name precedes FilePath_Text here, the reverse of the create and import
        /// methods, and Deployable_Id moves to the end. Code built around one signature cannot be
        /// reused for the other by position.
        /// </summary>
        public static void ConfigurationFiles_UpdateConfigurationFile(int? ConfigurationFile_Id, YNIndicator? Active_Indicator, string ConfigurationFile_Name, string FilePath_Text, string Description_Text, int? Deployable_Id)
        {
            (new DB.Context(false)).ConfigurationFiles_UpdateConfigurationFile(ConfigurationFile_Id, Active_Indicator, ConfigurationFile_Name, FilePath_Text, Description_Text, Deployable_Id);
        }

        /// <summary>
        /// Template_Indicator is not taken here, unlike the create and import instance methods.
        /// Environment_Id comes before Active_Indicator.
        /// </summary>
        public static void ConfigurationFiles_UpdateConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, int? Environment_Id, YNIndicator? Active_Indicator, string Template_Instance_Name, string TransformType_Code, string EditorType_Code)
        {
            (new DB.Context(false)).ConfigurationFiles_UpdateConfigurationFileInstance(ConfigurationFile_Id, Instance_Name, Environment_Id, Active_Indicator, Template_Instance_Name, TransformType_Code, EditorType_Code);
        }

        /// <summary>
        /// The repository, secure resource and tag names are required strings in that order. The
        /// five later values default to null, and the context's nullable int result is returned
        /// unchanged.
        /// </summary>
        public static int? Containers_CreateContainer(string Repository_Name, string SecureResource_Name, string Tag_Name, int? Build_Id = null, int? AddedToBuildIn_Execution_Id = null, string Image_Digest = null, YNIndicator? Active_Indicator = null, int? Container_Id = null)
        {
            return (new DB.Context(false)).Containers_CreateContainer(Repository_Name, SecureResource_Name, Tag_Name, Build_Id, AddedToBuildIn_Execution_Id, Image_Digest, Active_Indicator, Container_Id);
        }

        /// <summary>
        /// Forwards one id and returns nothing.
        /// </summary>
        public static void Containers_DeleteContainer(int? Container_Id)
        {
            (new DB.Context(false)).Containers_DeleteContainer(Container_Id);
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.Containers_Extended Containers_GetContainer(int? Container_Id)
        {
            return (new DB.Context(false)).Containers_GetContainer(Container_Id);
        }

        /// <summary>
        /// All five filters default to null, so an empty call sends null for each of them.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Containers_Extended> Containers_GetContainers(string Repository_Name = null, string SecureResource_Name = null, string Tag_Name = null, int? Application_Id = null, int? Build_Id = null)
        {
            return (new DB.Context(false)).Containers_GetContainers(Repository_Name, SecureResource_Name, Tag_Name, Application_Id, Build_Id).ToList();
        }

        /// <summary>
        /// Both arguments must be passed, and the indicator may be null.
        /// </summary>
        public static void Containers_SetActive(int? Container_Id, YNIndicator? Active_Indicator)
        {
            (new DB.Context(false)).Containers_SetActive(Container_Id, Active_Indicator);
        }

        /// <summary>
        /// Configuration_Xml is forwarded as an unparsed string. Credential_Id is the only optional
        /// argument.
        /// </summary>
        public static int? Credentials_CreateOrUpdateCredential(string Credential_Name, int? Environment_Id, int? Application_Id, string LegacyResourceCredentialType_Name, string Configuration_Xml, YNIndicator? AllowFunctionAccess_Indicator, int? Credential_Id = null)
        {
            return (new DB.Context(false)).Credentials_CreateOrUpdateCredential(Credential_Name, Environment_Id, Application_Id, LegacyResourceCredentialType_Name, Configuration_Xml, AllowFunctionAccess_Indicator, Credential_Id);
        }

        /// <summary>
        /// Forwards one id and returns nothing.
        /// </summary>
        public static void Credentials_DeleteCredential(int? Credential_Id)
        {
            (new DB.Context(false)).Credentials_DeleteCredential(Credential_Id);
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.Credentials_Extended Credentials_GetCredential(int? Credential_Id)
        {
            return (new DB.Context(false)).Credentials_GetCredential(Credential_Id);
        }

        /// <summary>
        /// The type name comes before the credential name, and both are strings, so reversing them
        /// compiles. Application_Id defaults to null.
        /// </summary>
        public static Tables.Credentials_Extended Credentials_GetCredentialByName(string LegacyResourceCredentialType_Name, string Credential_Name, int? Application_Id = null)
        {
            return (new DB.Context(false)).Credentials_GetCredentialByName(LegacyResourceCredentialType_Name, Credential_Name, Application_Id);
        }

        /// <summary>
        /// Takes no filters, and every row the context yields is copied into the returned list.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Credentials_Extended> Credentials_GetCredentials()
        {
            return (new DB.Context(false)).Credentials_GetCredentials().ToList();
        }

        /// <summary>
        /// Both ids default to null, and the DB.Outputs object is returned as the context builds
        /// it.
        /// </summary>
        public static DB.Outputs.Dashboards_GetApplications Dashboards_GetApplications(int? Application_Id = null, int? ApplicationGroup_Id = null)
        {
            return (new DB.Context(false)).Dashboards_GetApplications(Application_Id, ApplicationGroup_Id);
        }

        /// <summary>
        /// ScriptIds_Csv is passed as one string and is not split or checked here.
        /// </summary>
        public static int? DatabaseChangeScripts_CreateExecution(int? DatabaseConnection_Id, string ScriptIds_Csv, int? Execution_Id = null)
        {
            return (new DB.Context(false)).DatabaseChangeScripts_CreateExecution(DatabaseConnection_Id, ScriptIds_Csv, Execution_Id);
        }

        /// <summary>
        /// Release_Number is a string, while the import method takes a nullable int Release_Id
        /// instead. The two methods identify releases differently.
        /// </summary>
        public static int? DatabaseChangeScripts_CreateOrUpdateChangeScript(int? Application_Id, string Release_Number, int? Deployable_Id, string Script_Name, string Script_Text, YNIndicator? Active_Indicator, int? Script_Id = null)
        {
            return (new DB.Context(false)).DatabaseChangeScripts_CreateOrUpdateChangeScript(Application_Id, Release_Number, Deployable_Id, Script_Name, Script_Text, Active_Indicator, Script_Id);
        }

        /// <summary>
        /// Forwards one id and returns nothing.
        /// </summary>
        public static void DatabaseChangeScripts_DeleteChangeScript(int? Script_Id)
        {
            (new DB.Context(false)).DatabaseChangeScripts_DeleteChangeScript(Script_Id);
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.DatabaseChangeScripts_Extended DatabaseChangeScripts_GetChangeScript(int? Script_Id)
        {
            return (new DB.Context(false)).DatabaseChangeScripts_GetChangeScript(Script_Id);
        }

        /// <summary>
        /// Application_Id is required. DatabaseChangeScript_Count is optional and reaches the
        /// context as null when omitted.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.DatabaseChangeScripts_Extended> DatabaseChangeScripts_GetChangeScripts(int? Application_Id, string Release_Number = null, YNIndicator? IncludeInactive_Indicator = null, int? DatabaseChangeScript_Count = null)
        {
            return (new DB.Context(false)).DatabaseChangeScripts_GetChangeScripts(Application_Id, Release_Number, IncludeInactive_Indicator, DatabaseChangeScript_Count).ToList();
        }

        /// <summary>
        /// Returns the execution row directly, keyed by the same Execution_Id that
        /// DatabaseChangeScripts_CreateExecution accepts as its trailing argument.
        /// </summary>
        public static Tables.DatabaseChangeScriptExecutions_Extended DatabaseChangeScripts_GetExecution(int? Execution_Id)
        {
            return (new DB.Context(false)).DatabaseChangeScripts_GetExecution(Execution_Id);
        }

        /// <summary>
        /// Script_Guid is a nullable Guid forwarded unchanged, and no Guid is generated in this
        /// method when it is null.
        /// </summary>
        public static int? DatabaseChangeScripts_ImportChangeScript(int? Deployable_Id, string Script_Name, string Script_Text, YNIndicator? Active_Indicator, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, Guid? Script_Guid, int? Release_Id, int? Script_Id = null)
        {
            return (new DB.Context(false)).DatabaseChangeScripts_ImportChangeScript(Deployable_Id, Script_Name, Script_Text, Active_Indicator, CreatedBy_User_Name, CreatedOn_Date, ModifiedBy_User_Name, ModifiedOn_Date, Script_Guid, Release_Id, Script_Id);
        }

        /// <summary>
        /// DatabaseConnection_Configuration is an unparsed string. Only the trailing id has a
        /// default.
        /// </summary>
        public static int? DatabaseConnections_CreateOrUpdateConnection(string DatabaseConnection_Name, string DatabaseConnection_Description, string DatabaseConnection_Configuration, int? ExecuteOn_Server_Id, int? Application_Id, int? Environment_Id, YNIndicator? RestrictEnvironment_Indicator, int? DatabaseConnection_Id = null)
        {
            return (new DB.Context(false)).DatabaseConnections_CreateOrUpdateConnection(DatabaseConnection_Name, DatabaseConnection_Description, DatabaseConnection_Configuration, ExecuteOn_Server_Id, Application_Id, Environment_Id, RestrictEnvironment_Indicator, DatabaseConnection_Id);
        }

        /// <summary>
        /// Forwards one id and returns nothing.
        /// </summary>
        public static void DatabaseConnections_DeleteConnection(int? DatabaseConnection_Id)
        {
            (new DB.Context(false)).DatabaseConnections_DeleteConnection(DatabaseConnection_Id);
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.DatabaseConnections_Extended DatabaseConnections_GetConnection(int? DatabaseConnection_Id)
        {
            return (new DB.Context(false)).DatabaseConnections_GetConnection(DatabaseConnection_Id);
        }

        /// <summary>
        /// Both filters default to null.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.DatabaseConnections_Extended> DatabaseConnections_GetConnections(int? Application_Id = null, int? Environment_Id = null)
        {
            return (new DB.Context(false)).DatabaseConnections_GetConnections(Application_Id, Environment_Id).ToList();
        }

        /// <summary>
        /// Every parameter is optional, so a call with no arguments sends six nulls. ServerIds_Csv
        /// is passed as one string, with no splitting here.
        /// </summary>
        public static int? Environments_CreateOrUpdateEnvironment(string Environment_Name = null, string ServerIds_Csv = null, int? Parent_Environment_Id = null, int? Display_Sequence = null, YNIndicator? Active_Indicator = null, int? Environment_Id = null)
        {
            return (new DB.Context(false)).Environments_CreateOrUpdateEnvironment(Environment_Name, ServerIds_Csv, Parent_Environment_Id, Display_Sequence, Active_Indicator, Environment_Id);
        }

        /// <summary>
        /// Forwards one id. The matching Environments_UndeleteEnvironment is a separate call with
        /// its own context.
        /// </summary>
        public static void Environments_DeleteEnvironment(int? Environment_Id)
        {
            (new DB.Context(false)).Environments_DeleteEnvironment(Environment_Id);
        }

        /// <summary>
        /// Returns a DB.Outputs object, so no ToList is applied.
        /// </summary>
        public static DB.Outputs.Environments_GetEnvironment Environments_GetEnvironment(int? Environment_Id)
        {
            return (new DB.Context(false)).Environments_GetEnvironment(Environment_Id);
        }

        /// <summary>
        /// IncludeInactive_Indicator defaults to null when omitted.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Environments_Extended> Environments_GetEnvironments(YNIndicator? IncludeInactive_Indicator = null)
        {
            return (new DB.Context(false)).Environments_GetEnvironments(IncludeInactive_Indicator).ToList();
        }

        /// <summary>
        /// Both indicators are required and share the same type, so passing the server flag first
        /// would compile and invert their meaning.
        /// </summary>
        public static DB.Outputs.Environments_GetEnvironmentsAndServers Environments_GetEnvironmentsAndServers(YNIndicator? IncludeInactive_Environments_Indicator, YNIndicator? IncludeInactive_Servers_Indicator)
        {
            return (new DB.Context(false)).Environments_GetEnvironmentsAndServers(IncludeInactive_Environments_Indicator, IncludeInactive_Servers_Indicator);
        }

        /// <summary>
        /// New_Environment_Sequence is forwarded unchanged, and no range check happens here.
        /// </summary>
        public static void Environments_ResequenceEnvironment(int? Environment_Id, int? New_Environment_Sequence)
        {
            (new DB.Context(false)).Environments_ResequenceEnvironment(Environment_Id, New_Environment_Sequence);
        }

        /// <summary>
        /// Forwards one id and returns nothing.
        /// </summary>
        public static void Environments_UndeleteEnvironment(int? Environment_Id)
        {
            (new DB.Context(false)).Environments_UndeleteEnvironment(Environment_Id);
        }

        /// <summary>
        /// Four comma-separated list strings sit next to each other, so their order must match the
        /// context's. PipelineStageName_Delimeter and EventListener_Id are optional and default to
        /// null.
        /// </summary>
        public static int? EventListeners_CreateOrUpdateEventListener(string EventListener_Description, string EventListener_Configuration, string Owner_User_Name, YNIndicator? Active_Indicator, string EventCodeList_Csv, string ApplicationIdList_Csv, string ApplicationGroupIdList_Csv, string PipelineStageNameList_Csv, string PipelineStageName_Delimeter = null, int? EventListener_Id = null)
        {
            return (new DB.Context(false)).EventListeners_CreateOrUpdateEventListener(EventListener_Description, EventListener_Configuration, Owner_User_Name, Active_Indicator, EventCodeList_Csv, ApplicationIdList_Csv, ApplicationGroupIdList_Csv, PipelineStageNameList_Csv, PipelineStageName_Delimeter, EventListener_Id);
        }

        /// <summary>
        /// Forwards one id and returns nothing.
        /// </summary>
        public static void EventListeners_DeleteEventListener(int? EventListener_Id)
        {
            (new DB.Context(false)).EventListeners_DeleteEventListener(EventListener_Id);
        }

        /// <summary>
        /// Returns a DB.Outputs object as built by the context.
        /// </summary>
        public static DB.Outputs.EventListeners_GetEventListener EventListeners_GetEventListener(int? EventListener_Id)
        {
            return (new DB.Context(false)).EventListeners_GetEventListener(EventListener_Id);
        }

        /// <summary>
        /// Owner_User_Name defaults to null, so omitting it sends no owner filter value.
        /// </summary>
        public static DB.Outputs.EventListeners_GetEventListeners EventListeners_GetEventListeners(string Owner_User_Name = null)
        {
            return (new DB.Context(false)).EventListeners_GetEventListeners(Owner_User_Name);
        }

        /// <summary>
        /// Returns a DB.Outputs object for the occurrence id.
        /// </summary>
        public static DB.Outputs.Events_GetEventOccurrence Events_GetEventOccurrence(int? EventOccurence_Id)
        {
            return (new DB.Context(false)).Events_GetEventOccurrence(EventOccurence_Id);
        }

        /// <summary>
        /// Event_Count and After_EventOccurence_Id are both optional and are not applied here. For
        /// example, passing 50 and 1000 just forwards those two numbers.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.EventOccurences_Extended> Events_GetEventOccurrences(int? Application_Id = null, int? Event_Count = null, int? After_EventOccurence_Id = null)
        {
            return (new DB.Context(false)).Events_GetEventOccurrences(Application_Id, Event_Count, After_EventOccurence_Id).ToList();
        }

        /// <summary>
        /// The five detail values are typed Object and keep their positions. Passing only detail1
        /// and detail3 sends null for detail2, detail4 and detail5.
        /// </summary>
        public static void Events_RaiseEvent(string Event_Code, int? Application_Id = null, Object detail1 = null, Object detail2 = null, Object detail3 = null, Object detail4 = null, Object detail5 = null)
        {
            (new DB.Context(false)).Events_RaiseEvent(Event_Code, Application_Id, detail1, detail2, detail3, detail4, detail5);
        }

        /// <summary>
        /// The SqlDataRecord sequence is forwarded without being enumerated or copied in this
        /// method, so enumeration happens only inside the context.
        /// </summary>
        public static void Executions_AddLogEntries(int? Execution_Id, int? Scope_Sequence, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> LogEntries_Table, int? Start_Sequence)
        {
            (new DB.Context(false)).Executions_AddLogEntries(Execution_Id, Scope_Sequence, LogEntries_Table, Start_Sequence);
        }

        /// <summary>
        /// LogEntry_Text is a byte array rather than a string. LogEntry_Sequence is optional and
        /// defaults to null.
        /// </summary>
        public static void Executions_AddLogEntry(int? Execution_Id, int? Scope_Sequence, int? LogEntry_Level, byte[] LogEntry_Text, DateTime? LogEntry_Date, int? LogEntry_Sequence = null)
        {
            (new DB.Context(false)).Executions_AddLogEntry(Execution_Id, Scope_Sequence, LogEntry_Level, LogEntry_Text, LogEntry_Date, LogEntry_Sequence);
        }

        /// <summary>
        /// Each execution lifecycle call opens its own context, so no state ties a begin call to
        /// the later complete call.
        /// </summary>
        public static void Executions_BeginExecution(int? Execution_Id)
        {
            (new DB.Context(false)).Executions_BeginExecution(Execution_Id);
        }

        /// <summary>
        /// Forwards only the execution id, and nothing is returned.
        /// </summary>
        public static void Executions_CancelExecution(int? Execution_Id)
        {
            (new DB.Context(false)).Executions_CancelExecution(Execution_Id);
        }

        /// <summary>
        /// ExecutionStatus_Code is forwarded as a raw string, and no set of allowed codes is
        /// checked here.
        /// </summary>
        public static void Executions_CompleteExecution(int? Execution_Id, string ExecutionStatus_Code)
        {
            (new DB.Context(false)).Executions_CompleteExecution(Execution_Id, ExecutionStatus_Code);
        }

        /// <summary>
        /// The last two arguments default to null, so omitting them sends no highest level and no
        /// indicator.
        /// </summary>
        public static void Executions_CompleteLogScope(int? Execution_Id, int? Scope_Sequence, DateTime? End_Date, int? HighestLogEntry_Level = null, YNIndicator? SetHighest_Indicator = null)
        {
            (new DB.Context(false)).Executions_CompleteLogScope(Execution_Id, Scope_Sequence, End_Date, HighestLogEntry_Level, SetHighest_Indicator);
        }

        /// <summary>
        /// Plan_Name and Application_Id are required. The monitor, webhook and execution ids are
        /// optional.
        /// </summary>
        public static int? Executions_CreateBuildTriggerExecution(string Plan_Name, int? Application_Id, int? RepositoryMonitor_Id = null, int? Webhook_Id = null, int? Execution_Id = null)
        {
            return (new DB.Context(false)).Executions_CreateBuildTriggerExecution(Plan_Name, Application_Id, RepositoryMonitor_Id, Webhook_Id, Execution_Id);
        }

        /// <summary>
        /// The plan text arrives as bytes and is forwarded as the same array.
        /// </summary>
        public static int? Executions_CreateEventListenerExecution(byte[] PlanText_Bytes, int? EventOccurrence_Id, int? Execution_Id = null)
        {
            return (new DB.Context(false)).Executions_CreateEventListenerExecution(PlanText_Bytes, EventOccurrence_Id, Execution_Id);
        }

        /// <summary>
        /// Scope_Name is a byte array. The nullable int returned by the context is passed back
        /// unchanged.
        /// </summary>
        public static int? Executions_CreateLogScope(int? Execution_Id, byte[] Scope_Name, int? Parent_Scope_Sequence, DateTime? Start_Date, int? Scope_Sequence = null)
        {
            return (new DB.Context(false)).Executions_CreateLogScope(Execution_Id, Scope_Name, Parent_Scope_Sequence, Start_Date, Scope_Sequence);
        }

        /// <summary>
        /// Execution_Configuration is an unparsed string.
        /// </summary>
        public static int? Executions_CreateManualExecution(string ExecutionType_Name, string Execution_Configuration, int? Execution_Id = null)
        {
            return (new DB.Context(false)).Executions_CreateManualExecution(ExecutionType_Name, Execution_Configuration, Execution_Id);
        }

        /// <summary>
        /// Task_Description and ManualAction_Sequence default to null. The nullable int result
        /// comes straight from the context.
        /// </summary>
        public static int? Executions_CreateOrUpdateManualAction(int? Execution_Id, string CompletedBy_User_Name, string AssignedTo_Principal_Name, string Task_Name, string Task_Description = null, int? ManualAction_Sequence = null)
        {
            return (new DB.Context(false)).Executions_CreateOrUpdateManualAction(Execution_Id, CompletedBy_User_Name, AssignedTo_Principal_Name, Task_Name, Task_Description, ManualAction_Sequence);
        }

        /// <summary>
        /// Unlike the other execution creators, Execution_Id has no default, so every caller must
        /// pass it, even as null. Variables_Table is forwarded without enumeration here.
        /// </summary>
        public static int? Executions_CreatePipelineStageDeploymentExecution(int? Promotion_Id, DateTime? Start_Date, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> Variables_Table, int? Execution_Id)
        {
            return (new DB.Context(false)).Executions_CreatePipelineStageDeploymentExecution(Promotion_Id, Start_Date, Variables_Table, Execution_Id);
        }

        /// <summary>
        /// Simulation_Indicator is required and may be null.
        /// </summary>
        public static int? Executions_CreateRetentionPolicyExecution(int? RetentionPolicy_Id, YNIndicator? Simulation_Indicator, int? Execution_Id = null)
        {
            return (new DB.Context(false)).Executions_CreateRetentionPolicyExecution(RetentionPolicy_Id, Simulation_Indicator, Execution_Id);
        }

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        public static void Executions_FailExecutingPlans()
        {
            (new DB.Context(false)).Executions_FailExecutingPlans();
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.BuildTriggerExecutions_Extended Executions_GetBuildTriggerExecution(int? Execution_Id)
        {
            return (new DB.Context(false)).Executions_GetBuildTriggerExecution(Execution_Id);
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.EventListenerExecutions_Extended Executions_GetEventListenerExecution(int? Execution_Id)
        {
            return (new DB.Context(false)).Executions_GetEventListenerExecution(Execution_Id);
        }

        /// <summary>
        /// Returns one row object directly, without ToList.
        /// </summary>
        public static Tables.Executions_Extended Executions_GetExecution(int? Execution_Id)
        {
            return (new DB.Context(false)).Executions_GetExecution(Execution_Id);
        }

        /// <summary>
        /// Returns a list, even though it is keyed by a single execution id.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Executions_Related> Executions_GetExecutionAndRelated(int? Execution_Id)
        {
            return (new DB.Context(false)).Executions_GetExecutionAndRelated(Execution_Id).ToList();
        }

        /// <summary>
        /// The scoped log rows are copied into a list before return.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.ScopedExecutionLogs> Executions_GetExecutionLogScopes(int? Execution_Id)
        {
            return (new DB.Context(false)).Executions_GetExecutionLogScopes(Execution_Id).ToList();
        }

        /// <summary>
        /// All three filters default to null, and Execution_Count is passed on without any cap
        /// applied here.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Executions_Extended> Executions_GetExecutions(int? Execution_Count = null, string ExecutionRunState_Code = null, string ExecutionStatus_Code = null)
        {
            return (new DB.Context(false)).Executions_GetExecutions(Execution_Count, ExecutionRunState_Code, ExecutionStatus_Code).ToList();
        }

        /// <summary>
        /// Takes no arguments, and ToList fills the list during the call.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Executions_Extended> Executions_GetExecutionsPendingCancellation()
        {
            return (new DB.Context(false)).Executions_GetExecutionsPendingCancellation().ToList();
        }

        /// <summary>
        /// Takes no arguments. Each call reads anew, because no list is kept between calls.
        /// </summary>
        public static System.Collections.Generic.IList<Tables.Executions_Extended> Executions_GetExecutionsToExecute()
        {
            return (new DB.Context(false)).Executions_GetExecutionsToExecute().ToList();
        }
    }
}
#pragma warning restore 1591
