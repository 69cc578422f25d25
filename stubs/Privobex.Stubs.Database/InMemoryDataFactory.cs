// Stands in for the product's SQL Server database, which can't be had on these machines (see
// README "Stand-ins"). A configuration file names it in the setting Core.DataFactoryType; it keeps
// the tables in memory for the life of the process and answers only these stored procedures:
//   Configuration_GetValues, Configuration_SetValue
//   Applications_CreateApplication, Applications_GetApplications, Applications_GetApplication,
//   Applications_EditApplication, Applications_DeactivateApplication
//   Users_CreateOrUpdateUser, Users_CreateOrUpdateGroup, Users_DeleteUser, Users_DeleteGroup,
//   Users_GetUser, Users_GetUsers, Users_GetGroups, Users_SetPassword,
//   UserDirectories_GetDirectories, UserDirectories_CreateOrUpdateDirectory, Security_AddNamedUser,
//   Security_GetNamedUsers, Security_CreateOrUpdateRole, Security_GetRoles, Security_AddPrivilege,
//   Security_GetPrivileges, Users_ValidateLogin
//   LogMessages_AddMessage, LogMessages_GetMessages
//   Rafts_CreateOrUpdateRaft, Rafts_GetRaft, Rafts_GetRafts, Rafts_CreateOrUpdateRaftItem,
//   Rafts_GetRaftItems, Rafts_GetRaftItemsAccessibleToApplication, Rafts_GetRaftItemVersions,
//   Rafts_DeleteRaftItem, Rafts_DeleteRaftItemVersion, Rafts_RenameRaftItem
//   Releases_CreateOrUpdateRelease, Releases_GetReleaseSlim
//   Builds_CreateBuild, Builds_GetBuildById, Builds_GetBuild
//   Artifacts_CreateOrReplaceArtifact, Artifacts_GetArtifact, Artifacts_GetArtifactByBuildId,
//   AdminEdit_PurgeArtifact
//   Servers_CreateOrUpdateServer, Servers_GetServer, Servers_GetServers, Servers_SearchServers,
//   ServerRoles_CreateOrUpdateServerRole, ServerRoles_GetServerRoles,
//   Environments_CreateOrUpdateEnvironment, Environments_GetEnvironments,
//   Credentials_CreateOrUpdateCredential, Credentials_GetCredentials
//   Variables_CreateOrUpdateVariable, Variables_GetVariablesAccessibleFromScope
// It starts with the rows a new database's install creates: the built-in user directory (id 1)
// and the Default raft.
// Each call's changes stand at once; a transaction that is rolled back does not undo them.
// Any other procedure throws a NotSupportedException that names it. Group lists (@Groups_Xml,
// @Users_Xml) are read as <Groups><Group Name="..."/></Groups> and <Users><User Name="..."/></Users>;
// id lists (@*Ids_Csv) and a role's @Tasks_Csv as comma-separated ids. The stand-in holds no task
// catalogue (Tasks), no anonymous role, no system variable and no password of the older form (none
// of the procedures it answers writes one), so role tasks carry no name or scopeable indicators and
// Users_ValidateLogin validates no one.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.UserDirectories;
using Privobex.Data;
using Privobex.Extensibility.RaftRepositories;
using Privobex.Serialization;

namespace Privobex.Stubs.Database
{
    /// <summary>
    /// Stands in for the product's SQL Server database: a DataFactory over in-memory tables.
    /// </summary>
    public sealed class InMemoryDataFactory : DataFactory
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();

        static InMemoryDataFactory()
        {
            Insert<Tables.UserDirectories>("UserDirectory_Id", r =>
            {
                r["UserDirectory_Name"] = "Built-In";
                r["UserDirectory_Configuration"] = Persistence.SerializeToPersistedObjectXml(new BuiltInDirectory());
            });
            Insert<Tables.Rafts>("Raft_Id", r => r["Raft_Name"] = RaftRepository2.DefaultName);
        }

        public override void ValidateConnection()
        {
        }

        protected override DbParameter CreateParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            return new SqlParameter { ParameterName = parameterName, DbType = dbType, Size = size, Direction = direction, Value = value };
        }

        protected override void ExecuteNonQuery(string storedProcName, DbParameter[] parameters)
        {
            this.Execute(storedProcName, parameters);
        }

        protected override DataSet ExecuteDataSet(string storedProcName, string[] tableNames, DbParameter[] parameters)
        {
            var dataSet = this.Execute(storedProcName, parameters);
            for (int i = 0; tableNames != null && i < tableNames.Length && i < dataSet.Tables.Count; i++)
                dataSet.Tables[i].TableName = tableNames[i];

            return dataSet;
        }

        protected override DataTable ExecuteDataTable(string storedProcName, DbParameter[] parameters)
        {
            var dataSet = this.Execute(storedProcName, parameters);
            return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
        }

        protected override DataRow ExecuteDataRow(string storedProcName, DbParameter[] parameters)
        {
            var table = this.ExecuteDataTable(storedProcName, parameters);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        protected override object ExecuteScalar(string storedProcName, DbParameter[] parameters)
        {
            var table = this.ExecuteDataTable(storedProcName, parameters);
            return table.Rows.Count > 0 ? table.Rows[0][0] : null;
        }

        private DataSet Execute(string storedProcName, DbParameter[] parameters)
        {
            var call = new Call(parameters);
            var result = new DataSet();
            lock (sync)
            {
                switch (storedProcName)
                {
                    case "Configuration_GetValues":
                        Select<Tables.Configuration>(result, r => true);
                        break;
                    case "Configuration_SetValue":
                        Upsert<Tables.Configuration>(r => Same(r["Key_Name"], call["@Key_Name"]), r =>
                        {
                            r["Key_Name"] = Db(call["@Key_Name"]);
                            r["Value_Text"] = Db(call["@Value_Text"]);
                        });
                        break;

                    case "Applications_CreateApplication":
                        if (Table<Tables.Applications_Extended>().Rows.Cast<DataRow>().Any(r => Same(r["Application_Name"], call["@Application_Name"])))
                            throw new InvalidOperationException("An application named " + call["@Application_Name"] + " already exists.");
                        call["@Application_Id"] = Insert<Tables.Applications_Extended>("Application_Id", r =>
                        {
                            foreach (var name in new[] { "Application_Name", "ReleaseNumber_Scheme_Name", "BuildNumber_Scheme_Name", "ApplicationGroup_Id", "CreatedBy_User_Name", "CreatedOn_Date", "ModifiedBy_User_Name", "ModifiedOn_Date", "Application_Description", "ApplicationConfiguration_Xml" })
                                r[name] = Db(call["@" + name]);
                            r["Active_Indicator"] = YNIndicator.Yes.ToString();
                            r["ShowDeployables_Indicator"] = YNIndicator.No.ToString();
                        });
                        break;
                    case "Applications_GetApplications":
                        {
                            var count = call["@Application_Count"];
                            var rows = Rows<Tables.Applications_Extended>(r => Same(call["@IncludeInactive_Indicator"], "Y") || Same(r["Active_Indicator"], "Y"))
                                .OrderBy(r => (string)r["Application_Name"], StringComparer.OrdinalIgnoreCase);
                            Add<Tables.Applications_Extended>(result, count != null ? rows.Take((int)count) : rows);
                        }
                        break;
                    case "Applications_GetApplication":
                        Select<Tables.Applications_Extended>(result, r => Same(r["Application_Id"], call["@Application_Id"]) || Same(r["Application_Name"], call["@Application_Name"]));
                        Select<Tables.Deployables_Extended>(result, r => Same(r["Application_Id"], call["@Application_Id"]));
                        break;
                    case "Applications_EditApplication":
                        foreach (var r in Rows<Tables.Applications_Extended>(r => Same(r["Application_Id"], call["@Application_Id"])))
                        {
                            foreach (var name in new[] { "Application_Name", "Application_Description", "ApplicationGroup_Id", "ReleaseNumber_Scheme_Name", "BuildNumber_Scheme_Name", "ApplicationConfiguration_Xml", "Raft_Name" })
                                r[name] = Db(call["@" + name]);
                        }
                        break;
                    case "Applications_DeactivateApplication":
                        foreach (var r in Rows<Tables.Applications_Extended>(r => Same(r["Application_Id"], call["@Application_Id"])))
                            r["Active_Indicator"] = YNIndicator.No.ToString();
                        break;

                    case "Users_CreateOrUpdateUser":
                        Upsert<Tables.Users>(r => Same(r["User_Name"], call["@User_Name"]), r =>
                        {
                            r["User_Name"] = Db(call["@User_Name"]);
                            r["Display_Name"] = Db(call["@Display_Name"]);
                            r["Email_Address"] = Db(call["@Email_Address"]);
                            r["ChangePasswordOnLogin_Indicator"] = call["@ChangePasswordOnLogin_Indicator"] ?? YNIndicator.No.ToString();
                            if (r.RowState == DataRowState.Detached)
                                r["LegacyPassword_Indicator"] = YNIndicator.No.ToString();
                        });
                        if (call["@Groups_Xml"] != null)
                            SetMembers<Tables.UserGroups>("User_Name", (string)call["@User_Name"], "Group_Name", Names((string)call["@Groups_Xml"]));
                        break;
                    case "Users_CreateOrUpdateGroup":
                        Upsert<Tables.Groups>(r => Same(r["Group_Name"], call["@Group_Name"]), r => r["Group_Name"] = call["@Group_Name"]);
                        if (call["@Users_Xml"] != null)
                            SetMembers<Tables.UserGroups>("Group_Name", (string)call["@Group_Name"], "User_Name", Names((string)call["@Users_Xml"]));
                        break;
                    case "Users_DeleteUser":
                        Delete<Tables.Users>(r => Same(r["User_Name"], call["@User_Name"]));
                        Delete<Tables.UserGroups>(r => Same(r["User_Name"], call["@User_Name"]));
                        break;
                    case "Users_DeleteGroup":
                        Delete<Tables.Groups>(r => Same(r["Group_Name"], call["@Group_Name"]));
                        Delete<Tables.UserGroups>(r => Same(r["Group_Name"], call["@Group_Name"]));
                        break;
                    case "Users_GetUser":
                        Select<Tables.Users>(result, r => Same(r["User_Name"], call["@User_Name"]));
                        Select<Tables.UserGroups>(result, r => Same(r["User_Name"], call["@User_Name"]));
                        break;
                    case "Users_GetUsers":
                        Select<Tables.Users>(result, r => true);
                        Select<Tables.UserGroups>(result, r => true);
                        break;
                    case "Users_GetGroups":
                        Select<Tables.Groups>(result, r => true);
                        break;
                    case "Users_SetPassword":
                        foreach (var r in Rows<Tables.Users>(r => Same(r["User_Name"], call["@User_Name"])))
                        {
                            r["Password_Bytes"] = Db(call["@Password_Bytes"]);
                            r["Salt_Bytes"] = Db(call["@Salt_Bytes"]);
                            r["LegacyPassword_Indicator"] = YNIndicator.No.ToString();
                            if (Same(call["@ClearChangePasswordOnLogin_Indicator"], "Y"))
                                r["ChangePasswordOnLogin_Indicator"] = YNIndicator.No.ToString();
                        }
                        break;
                    case "UserDirectories_GetDirectories":
                        Select<Tables.UserDirectories>(result, r => true);
                        break;
                    case "UserDirectories_CreateOrUpdateDirectory":
                        if (call["@UserDirectory_Id"] == null)
                        {
                            call["@UserDirectory_Id"] = Insert<Tables.UserDirectories>("UserDirectory_Id", r =>
                            {
                                r["UserDirectory_Name"] = Db(call["@UserDirectory_Name"]);
                                r["UserDirectory_Configuration"] = Db(call["@UserDirectory_Configuration"]);
                            });
                        }
                        else
                        {
                            foreach (var r in Rows<Tables.UserDirectories>(r => Same(r["UserDirectory_Id"], call["@UserDirectory_Id"])))
                            {
                                r["UserDirectory_Name"] = Db(call["@UserDirectory_Name"]);
                                r["UserDirectory_Configuration"] = Db(call["@UserDirectory_Configuration"]);
                            }
                        }
                        break;
                    case "Security_AddNamedUser":
                        Upsert<Tables.NamedUsers>(r => Same(r["User_Name"], call["@User_Name"]), r => r["User_Name"] = call["@User_Name"]);
                        break;
                    case "Security_GetNamedUsers":
                        Select<Tables.NamedUsers>(result, r => true);
                        break;
                    case "Security_CreateOrUpdateRole":
                        call["@Role_Id"] = Save<Tables.Roles>("Role", call, r => r["Role_Description"] = Db(call["@Role_Description"]));
                        if (call["@Tasks_Csv"] != null)
                            SetMembers<Tables.RoleTasks_Extended>("Role_Id", call["@Role_Id"], "Task_Id", Ids((string)call["@Tasks_Csv"]));
                        break;
                    case "Security_GetRoles":
                        Select<Tables.Roles>(result, r => true);
                        Select<Tables.RoleTasks_Extended>(result, r => true);
                        break;
                    case "Security_AddPrivilege":
                        if (call["@Privilege_Id"] == null)
                            call["@Privilege_Id"] = Insert<Tables.Privileges_Extended>("Privilege_Id", r => { });
                        foreach (var r in Rows<Tables.Privileges_Extended>(r => Same(r["Privilege_Id"], call["@Privilege_Id"])))
                        {
                            foreach (var name in new[] { "UserDirectory_Id", "Principal_Name", "PrincipalType_Code", "Role_Id", "ApplicationGroup_Id", "Application_Id", "Environment_Id", "PrivilegeType_Code" })
                                r[name] = Db(call["@" + name]);
                            r["Role_Name"] = ColumnOf<Tables.Roles>("Role", call["@Role_Id"]);
                            r["Application_Name"] = ColumnOf<Tables.Applications_Extended>("Application", call["@Application_Id"]);
                            r["Environment_Name"] = ColumnOf<Tables.Environments_Extended>("Environment", call["@Environment_Id"]);
                        }
                        break;
                    case "Security_GetPrivileges":
                        Select<Tables.Privileges_Extended>(result, r => Same(r["UserDirectory_Id"], call["@UserDirectory_Id"]) && (call["@PrincipalType_Code"] == null || Same(r["PrincipalType_Code"], call["@PrincipalType_Code"])));
                        break;
                    case "Users_ValidateLogin":
                        call["@Validated_Indicator"] = YNIndicator.No.ToString();
                        break;

                    case "LogMessages_AddMessage":
                        Insert<Tables.LogMessages_Extended>("LogMessage_Id", r =>
                        {
                            foreach (var name in new[] { "Message_Text", "Category_Name", "Details_Bytes", "Application_Id", "EventListener_Id", "Server_Id", "ShowNotification_Indicator" })
                                r[name] = Db(call["@" + name]);
                            r["Message_Level"] = call["@Message_Level"] ?? 0;
                            r["Logged_Date"] = DateTime.UtcNow;
                            r["Application_Name"] = ColumnOf<Tables.Applications_Extended>("Application", call["@Application_Id"]);
                            if (r["ShowNotification_Indicator"] is DBNull)
                                r["ShowNotification_Indicator"] = YNIndicator.No.ToString();
                        });
                        break;
                    case "LogMessages_GetMessages":
                        {
                            var rows = Rows<Tables.LogMessages_Extended>(r => (call["@Message_Level"] == null || (int)r["Message_Level"] >= (int)call["@Message_Level"])
                                && (call["@Category_Name"] == null || Same(r["Category_Name"], call["@Category_Name"]))
                                && (call["@Application_Id"] == null || Same(r["Application_Id"], call["@Application_Id"]))
                                && (call["@EventListener_Id"] == null || Same(r["EventListener_Id"], call["@EventListener_Id"]))
                                && (call["@Server_Id"] == null || Same(r["Server_Id"], call["@Server_Id"])))
                                .OrderByDescending(r => (int)r["LogMessage_Id"]);
                            Add<Tables.LogMessages_Extended>(result, call["@Row_Count"] != null ? rows.Take((int)call["@Row_Count"]) : rows);
                        }
                        break;

                    case "Rafts_CreateOrUpdateRaft":
                        {
                            // An id updates that raft (0 when there is none), -1 always creates one, and
                            // no id updates the raft of that name or creates it.
                            var id = call["@Raft_Id"];
                            var raft = id == null
                                ? Rows<Tables.Rafts>(r => Same(r["Raft_Name"], call["@Raft_Name"])).FirstOrDefault()
                                : Rows<Tables.Rafts>(r => Same(r["Raft_Id"], id)).FirstOrDefault();
                            if (raft == null && id != null && (int)id != -1)
                            {
                                call["@Raft_Id"] = 0;
                                break;
                            }

                            Action<DataRow> fill = r =>
                            {
                                r["Raft_Name"] = Db(call["@Raft_Name"]);
                                r["Environment_Id"] = Db(call["@Environment_Id"]);
                                r["Raft_Configuration"] = Db(call["@Raft_Configuration"]);
                            };
                            if (raft == null)
                            {
                                call["@Raft_Id"] = Insert<Tables.Rafts>("Raft_Id", fill);
                            }
                            else
                            {
                                fill(raft);
                                call["@Raft_Id"] = raft["Raft_Id"];
                            }
                        }
                        break;
                    case "Rafts_GetRaft":
                        Select<Tables.Rafts>(result, r => Same(r["Raft_Id"], call["@Raft_Id"]) || Same(r["Raft_Name"], call["@Raft_Name"]));
                        break;
                    case "Rafts_GetRafts":
                        Select<Tables.Rafts>(result, r => true);
                        break;
                    case "Rafts_CreateOrUpdateRaftItem":
                        call["@RaftItem_Id"] = SaveRaftItem(call);
                        break;
                    case "Rafts_GetRaftItems":
                        Select<Tables.RaftItems_Extended>(result, r => Same(r["Raft_Id"], call["@Raft_Id"]) && SameScope(r["Application_Id"], call["@Application_Id"]) && IsRaftItem(r, call));
                        break;
                    case "Rafts_GetRaftItemsAccessibleToApplication":
                        Select<Tables.RaftItems_Extended>(result, r => Same(r["Raft_Id"], call["@Raft_Id"]) && (r["Application_Id"] is DBNull || Same(r["Application_Id"], call["@Application_Id"])) && IsRaftItem(r, call));
                        break;
                    case "Rafts_GetRaftItemVersions":
                        Add<Tables.RaftItemVersions>(result, Rows<Tables.RaftItemVersions>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"])).OrderBy(r => (int)r["RaftItemVersion_Number"]));
                        break;
                    case "Rafts_DeleteRaftItem":
                        if (Same(call["@PurgeHistory_Indicator"], "Y"))
                        {
                            Delete<Tables.RaftItems_Extended>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"]));
                            Delete<Tables.RaftItemVersions>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"]));
                        }
                        else
                        {
                            foreach (var r in Rows<Tables.RaftItems_Extended>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"])))
                                r["Active_Indicator"] = YNIndicator.No.ToString();
                        }
                        break;
                    case "Rafts_DeleteRaftItemVersion":
                        Delete<Tables.RaftItemVersions>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"]) && Same(r["RaftItemVersion_Number"], call["@RaftItemVersion_Number"]));
                        break;
                    case "Rafts_RenameRaftItem":
                        foreach (var r in Rows<Tables.RaftItems_Extended>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"])))
                            r["RaftItem_Name"] = Db(call["@RaftItem_Name"]);
                        break;

                    case "Builds_CreateBuild":
                        call["@Build_Id"] = Insert<Tables.Builds_Extended>("Build_Id", r =>
                        {
                            r["Application_Id"] = Db(call["@Application_Id"]);
                            r["Release_Id"] = Db(call["@Release_Id"]);
                            r["Build_Number"] = Db(call["@Build_Number"]);
                            r["Pipeline_Name"] = Db(call["@Pipeline_Name"]);
                            r["Release_Number"] = ColumnOf<Tables.Releases_Slim>("Release", call["@Release_Id"], "Release_Number");
                            r["Application_Name"] = ColumnOf<Tables.Applications_Extended>("Application", call["@Application_Id"]);
                        });
                        break;
                    case "Builds_GetBuildById":
                        Select<Tables.Builds_Extended>(result, r => Same(r["Build_Id"], call["@Build_Id"]));
                        break;
                    case "Builds_GetBuild":
                        Select<Tables.Builds_Extended>(result, r => Same(r["Application_Id"], call["@Application_Id"]) && Same(r["Release_Number"], call["@Release_Number"]) && Same(r["Build_Number"], call["@Build_Number"]));
                        break;
                    case "Releases_CreateOrUpdateRelease":
                        {
                            var release = Rows<Tables.Releases_Slim>(r => Same(r["Application_Id"], call["@Application_Id"]) && Same(r["Release_Number"], call["@Release_Number"])).FirstOrDefault();
                            if (release == null)
                            {
                                Insert<Tables.Releases_Slim>("Release_Id", r =>
                                {
                                    r["Application_Id"] = Db(call["@Application_Id"]);
                                    r["Release_Number"] = Db(call["@Release_Number"]);
                                    r["Application_Name"] = ColumnOf<Tables.Applications_Extended>("Application", call["@Application_Id"]);
                                    release = r;
                                });
                            }
                            foreach (var name in new[] { "Pipeline_Name", "Target_Date", "Release_Name", "ReleaseTemplate_Name" })
                                release[name] = Db(call["@" + name]);
                        }
                        break;
                    case "Releases_GetReleaseSlim":
                        Select<Tables.Releases_Slim>(result, r => Same(r["Application_Id"], call["@Application_Id"]) && Same(r["Release_Number"], call["@Release_Number"]));
                        break;

                    case "Artifacts_CreateOrReplaceArtifact":
                        {
                            var build = Rows<Tables.Builds_Extended>(r => Same(r["Build_Id"], call["@Build_Id"])).FirstOrDefault();
                            if (build == null)
                                throw new InvalidOperationException("Build " + call["@Build_Id"] + " does not exist.");
                            Delete<Tables.BuildArtifacts_Extended>(r => Same(r["Build_Id"], call["@Build_Id"]) && Same(r["Artifact_Name"], call["@Artifact_Name"]));
                            Insert<Tables.BuildArtifacts_Extended>(null, r =>
                            {
                                foreach (var name in new[] { "Application_Id", "Application_Name", "Release_Id", "Release_Number", "Build_Id", "Build_Number", "BuildStatus_Name" })
                                    r[name] = build[name];
                                r["Deployable_Id"] = Db(call["@Deployable_Id"]);
                                r["Artifact_Name"] = Db(call["@Artifact_Name"]);
                                r["Execution_Id"] = Db(call["@Execution_Id"]);
                                r["Artifact_Path"] = Db(call["@Artifact_Path"]);
                                r["Created_Date"] = DateTime.UtcNow;
                            });
                        }
                        break;
                    case "Artifacts_GetArtifact":
                        Select<Tables.BuildArtifacts_Extended>(result, r => Same(r["Application_Id"], call["@Application_Id"]) && Same(r["Release_Number"], call["@Release_Number"]) && Same(r["Build_Number"], call["@Build_Number"]) && Same(r["Artifact_Name"], call["@Artifact_Name"]));
                        break;
                    case "Artifacts_GetArtifactByBuildId":
                        Select<Tables.BuildArtifacts_Extended>(result, r => Same(r["Build_Id"], call["@Build_Id"]) && Same(r["Artifact_Name"], call["@Artifact_Name"]));
                        break;
                    case "AdminEdit_PurgeArtifact":
                        Delete<Tables.BuildArtifacts_Extended>(r => Same(r["Build_Id"], call["@Build_Id"]) && Same(r["Artifact_Name"], call["@Artifact_Name"]));
                        break;

                    case "Servers_CreateOrUpdateServer":
                        call["@Server_Id"] = Save<Tables.Servers>("Server", call, r =>
                        {
                            r["Agent_Configuration"] = call["@Agent_Configuration"] ?? r["Agent_Configuration"];
                            r["Active_Indicator"] = call["@Active_Indicator"] ?? Or(r["Active_Indicator"], "Y");
                            r["Restricted_Indicator"] = call["@Restricted_Indicator"] ?? Or(r["Restricted_Indicator"], "N");
                            r["LogServerErrors_Indicator"] = call["@LogServerErrors_Indicator"] ?? Or(r["LogServerErrors_Indicator"], "N");
                        });
                        if (call["@EnvironmentIds_Csv"] != null)
                            SetMembers<Tables.EnvironmentServers_Extended>("Server_Id", call["@Server_Id"], "Environment_Id", Ids((string)call["@EnvironmentIds_Csv"]));
                        if (call["@ServerRoleIds_Csv"] != null)
                            SetMembers<Tables.ServerRoleServers>("Server_Id", call["@Server_Id"], "ServerRole_Id", Ids((string)call["@ServerRoleIds_Csv"]));
                        break;
                    case "Servers_GetServer":
                        Refresh();
                        Select<Tables.Servers>(result, r => Same(r["Server_Id"], call["@Server_Id"]));
                        Select<Tables.Environments_Extended>(result, r => Linked<Tables.EnvironmentServers_Extended>("Environment_Id", r["Environment_Id"], call["@Server_Id"]));
                        Select<Tables.ServerRoles_Extended>(result, r => Linked<Tables.ServerRoleServers>("ServerRole_Id", r["ServerRole_Id"], call["@Server_Id"]));
                        break;
                    case "Servers_GetServers":
                        Add<Tables.Servers>(result, Rows<Tables.Servers>(r => Same(call["@IncludeInactive_Indicator"], "Y") || Same(r["Active_Indicator"], "Y")).OrderBy(r => (string)r["Server_Name"], StringComparer.OrdinalIgnoreCase));
                        break;
                    case "Servers_SearchServers":
                        {
                            Refresh();
                            var servers = Rows<Tables.Servers>(r => (call["@Has_ServerRole_Id"] == null || Linked<Tables.ServerRoleServers>("ServerRole_Id", call["@Has_ServerRole_Id"], r["Server_Id"]))
                                && (call["@In_Environment_Id"] == null || Linked<Tables.EnvironmentServers_Extended>("Environment_Id", call["@In_Environment_Id"], r["Server_Id"])));
                            Add<Tables.Servers>(result, servers);
                            Select<Tables.ServerRoleServers>(result, r => servers.Any(x => Same(x["Server_Id"], r["Server_Id"])));
                            Select<Tables.EnvironmentServers_Extended>(result, r => servers.Any(x => Same(x["Server_Id"], r["Server_Id"])));
                        }
                        break;
                    case "ServerRoles_CreateOrUpdateServerRole":
                        call["@ServerRole_Id"] = Save<Tables.ServerRoles_Extended>("ServerRole", call, r => { });
                        if (call["@ServerIds_Csv"] != null)
                            SetMembers<Tables.ServerRoleServers>("ServerRole_Id", call["@ServerRole_Id"], "Server_Id", Ids((string)call["@ServerIds_Csv"]));
                        break;
                    case "ServerRoles_GetServerRoles":
                        Refresh();
                        Add<Tables.ServerRoles_Extended>(result, Rows<Tables.ServerRoles_Extended>(r => true).OrderBy(r => (string)r["ServerRole_Name"], StringComparer.OrdinalIgnoreCase));
                        break;
                    case "Environments_CreateOrUpdateEnvironment":
                        call["@Environment_Id"] = Save<Tables.Environments_Extended>("Environment", call, r =>
                        {
                            r["Parent_Environment_Id"] = Db(call["@Parent_Environment_Id"]);
                            r["Active_Indicator"] = call["@Active_Indicator"] ?? Or(r["Active_Indicator"], "Y");
                            r["Display_Sequence"] = call["@Display_Sequence"] ?? Or(r["Display_Sequence"], Rows<Tables.Environments_Extended>(e => true).Select(e => e["Display_Sequence"]).OfType<int>().DefaultIfEmpty(0).Max() + 1);
                        });
                        if (call["@ServerIds_Csv"] != null)
                            SetMembers<Tables.EnvironmentServers_Extended>("Environment_Id", call["@Environment_Id"], "Server_Id", Ids((string)call["@ServerIds_Csv"]));
                        break;
                    case "Environments_GetEnvironments":
                        Refresh();
                        Add<Tables.Environments_Extended>(result, Rows<Tables.Environments_Extended>(r => Same(call["@IncludeInactive_Indicator"], "Y") || Same(r["Active_Indicator"], "Y")).OrderBy(r => (int)r["Display_Sequence"]));
                        break;

                    case "Credentials_CreateOrUpdateCredential":
                        call["@Credential_Id"] = Save<Tables.Credentials_Extended>("Credential", call, r =>
                        {
                            foreach (var name in new[] { "Environment_Id", "Application_Id", "LegacyResourceCredentialType_Name", "Configuration_Xml" })
                                r[name] = Db(call["@" + name]);
                            r["AllowFunctionAccess_Indicator"] = call["@AllowFunctionAccess_Indicator"] ?? Or(r["AllowFunctionAccess_Indicator"], "N");
                            r["Environment_Name"] = ColumnOf<Tables.Environments_Extended>("Environment", call["@Environment_Id"]);
                            r["Application_Name"] = ColumnOf<Tables.Applications_Extended>("Application", call["@Application_Id"]);
                        });
                        break;
                    case "Credentials_GetCredentials":
                        Select<Tables.Credentials_Extended>(result, r => true);
                        break;

                    case "Variables_CreateOrUpdateVariable":
                        {
                            var scope = new[] { "Environment_Id", "ServerRole_Id", "Server_Id", "ApplicationGroup_Id", "Application_Id", "Deployable_Id" };
                            var variable = call["@Variable_Id"] != null
                                ? Rows<Tables.Variables>(r => Same(r["Variable_Id"], call["@Variable_Id"])).FirstOrDefault()
                                : Rows<Tables.Variables>(r => Same(r["Variable_Name"], call["@Variable_Name"]) && scope.All(c => SameScope(r[c], call["@" + c]))).FirstOrDefault();
                            if (variable == null)
                                Insert<Tables.Variables>("Variable_Id", r => variable = r);
                            foreach (var name in scope.Concat(new[] { "Variable_Name", "ValueType_Code", "Variable_Value" }))
                                variable[name] = Db(call["@" + name]);
                            variable["Sensitive_Indicator"] = call["@Sensitive_Indicator"] ?? YNIndicator.No.ToString();
                            variable["EvaluateVariables_Indicator"] = call["@EvaluateVariables_Indicator"] ?? YNIndicator.No.ToString();
                            call["@Variable_Id"] = variable["Variable_Id"];
                        }
                        break;
                    case "Variables_GetVariablesAccessibleFromScope":
                        Select<Tables.Variables>(result, r => (call["@Variable_Name"] == null || Same(r["Variable_Name"], call["@Variable_Name"])) && Accessible(r, call));
                        break;

                    default:
                        throw new NotSupportedException("The database stand-in does not answer the stored procedure " + storedProcName + ".");
                }
            }

            return result;
        }

        /// <summary>
        /// Adds a version of a raft item, creating the item when no id is given and none of that
        /// raft, type, name and application exists; returns the item's id.
        /// </summary>
        private static object SaveRaftItem(Call call)
        {
            var item = call["@RaftItem_Id"] != null
                ? Rows<Tables.RaftItems_Extended>(r => Same(r["RaftItem_Id"], call["@RaftItem_Id"])).FirstOrDefault()
                : Rows<Tables.RaftItems_Extended>(r => Same(r["Raft_Id"], call["@Raft_Id"]) && Same(r["RaftItemType_Code"], call["@RaftItemType_Code"]) && Same(r["RaftItem_Name"], call["@RaftItem_Name"]) && SameScope(r["Application_Id"], call["@Application_Id"])).FirstOrDefault();

            int version = 1;
            if (item == null)
            {
                Insert<Tables.RaftItems_Extended>("RaftItem_Id", r =>
                {
                    foreach (var name in new[] { "Raft_Id", "RaftItemType_Code", "RaftItem_Name", "Application_Id" })
                        r[name] = Db(call["@" + name]);
                    r["Application_Name"] = ColumnOf<Tables.Applications_Extended>("Application", call["@Application_Id"]);
                    item = r;
                });
            }
            else
            {
                version = Rows<Tables.RaftItemVersions>(r => Same(r["RaftItem_Id"], item["RaftItem_Id"])).Select(r => (int)r["RaftItemVersion_Number"]).DefaultIfEmpty(0).Max() + 1;
            }

            item["Active_Indicator"] = YNIndicator.Yes.ToString();
            item["RaftItemVersion_Number"] = version;
            foreach (var name in new[] { "ModifiedOn_Date", "ModifiedBy_User_Name", "Content_Bytes" })
                item[name] = Db(call["@" + name]);

            Insert<Tables.RaftItemVersions>(null, r =>
            {
                r["RaftItem_Id"] = item["RaftItem_Id"];
                r["RaftItemVersion_Number"] = version;
                foreach (var name in new[] { "ModifiedOn_Date", "ModifiedBy_User_Name", "Content_Bytes" })
                    r[name] = Db(call["@" + name]);
            });

            return item["RaftItem_Id"];
        }

        private static bool IsRaftItem(DataRow r, Call call)
        {
            return Same(r["Active_Indicator"], "Y")
                && (call["@RaftItemType_Code"] == null || Same(r["RaftItemType_Code"], call["@RaftItemType_Code"]))
                && (call["@RaftItem_Name"] == null || Same(r["RaftItem_Name"], call["@RaftItem_Name"]));
        }

        /// <summary>
        /// Makes the members of one owner (user, group, role, server, environment) in a link table
        /// exactly the given ones.
        /// </summary>
        private static void SetMembers<TRow>(string ownerColumn, object owner, string memberColumn, IEnumerable<object> members)
        {
            Delete<TRow>(r => Same(r[ownerColumn], owner));
            foreach (var member in members)
            {
                Insert<TRow>(null, r =>
                {
                    r[ownerColumn] = owner;
                    r[memberColumn] = member;
                });
            }
        }

        private static IEnumerable<string> Names(string xml)
        {
            return XElement.Parse(xml).Elements().Select(e => (string)e.Attribute("Name")).ToList();
        }

        private static IEnumerable<object> Ids(string csv)
        {
            return csv.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => (object)int.Parse(id.Trim())).ToList();
        }

        /// <summary>
        /// A column (by default {prefix}_Name) of the row whose {prefix}_Id is the id; null when none.
        /// </summary>
        private static object ColumnOf<TRow>(string prefix, object id, string column = null)
        {
            return Rows<TRow>(r => Same(r[prefix + "_Id"], id)).Select(r => r[column ?? prefix + "_Name"]).FirstOrDefault() ?? DBNull.Value;
        }

        private static object Or(object column, object value) => column is DBNull ? value : column;

        /// <summary>
        /// Creates or updates a row of a table keyed by {prefix}_Id and named by {prefix}_Name: the
        /// row of the id given (none when it does not exist), else the row of the name, else a new
        /// one; fill sets its other columns. Returns its id.
        /// </summary>
        private static object Save<TRow>(string prefix, Call call, Action<DataRow> fill)
        {
            var id = call["@" + prefix + "_Id"];
            var row = Rows<TRow>(r => id != null ? Same(r[prefix + "_Id"], id) : Same(r[prefix + "_Name"], call["@" + prefix + "_Name"])).FirstOrDefault();
            if (row == null && id != null)
                return id;
            if (row == null)
                Insert<TRow>(prefix + "_Id", r => row = r);

            row[prefix + "_Name"] = call["@" + prefix + "_Name"] ?? row[prefix + "_Name"];
            fill(row);
            return row[prefix + "_Id"];
        }

        /// <summary>
        /// Whether a link table joins the owner (in column) to the server.
        /// </summary>
        private static bool Linked<TLink>(string column, object owner, object serverId)
        {
            return Rows<TLink>(l => Same(l[column], owner) && Same(l["Server_Id"], serverId)).Any();
        }

        /// <summary>
        /// Brings up to date the columns that environments, server roles and environment-server
        /// links take from other rows.
        /// </summary>
        private static void Refresh()
        {
            foreach (var e in Rows<Tables.Environments_Extended>(r => true))
            {
                e["Parent_Environment_Name"] = ColumnOf<Tables.Environments_Extended>("Environment", e["Parent_Environment_Id"]);
                e["Parent_Display_Sequence"] = ColumnOf<Tables.Environments_Extended>("Environment", e["Parent_Environment_Id"], "Display_Sequence");
                e["Servers_Count"] = Rows<Tables.EnvironmentServers_Extended>(l => Same(l["Environment_Id"], e["Environment_Id"])).Count();
            }

            foreach (var role in Rows<Tables.ServerRoles_Extended>(r => true))
            {
                var servers = Rows<Tables.ServerRoleServers>(l => Same(l["ServerRole_Id"], role["ServerRole_Id"])).Select(l => l["Server_Id"]).ToList();
                role["Servers_Count"] = servers.Count;
                role["Environments_Count"] = Rows<Tables.EnvironmentServers_Extended>(l => servers.Any(s => Same(s, l["Server_Id"]))).Select(l => (int)l["Environment_Id"]).Distinct().Count();
            }

            foreach (var link in Rows<Tables.EnvironmentServers_Extended>(r => true))
            {
                link["Environment_Name"] = ColumnOf<Tables.Environments_Extended>("Environment", link["Environment_Id"]);
                link["Environment_Active_Indicator"] = ColumnOf<Tables.Environments_Extended>("Environment", link["Environment_Id"], "Active_Indicator");
                link["Server_Name"] = ColumnOf<Tables.Servers>("Server", link["Server_Id"]);
                link["Agent_Configuration"] = ColumnOf<Tables.Servers>("Server", link["Server_Id"], "Agent_Configuration");
                link["Server_Active_Indicator"] = ColumnOf<Tables.Servers>("Server", link["Server_Id"], "Active_Indicator");
                link["Server_Restricted_Indicator"] = ColumnOf<Tables.Servers>("Server", link["Server_Id"], "Restricted_Indicator");
            }
        }

        /// <summary>
        /// Whether a variable is accessible from the scope asked for: each scope column it has set
        /// is that scope's; with ExpandRolesAndEnvironments, an environment's variable is also
        /// accessible from the environments below it and from its servers, a server role's from
        /// its servers.
        /// </summary>
        private static bool Accessible(DataRow variable, Call call)
        {
            bool expand = Same(call["@ExpandRolesAndEnvironments_Indicator"], "Y");
            var serverId = call["@Server_Id"];
            bool Is(string column, Func<object, bool> expanded) => variable[column] is DBNull || Same(variable[column], call["@" + column]) || (expand && expanded(variable[column]));

            return Is("Environment_Id", e => Linked<Tables.EnvironmentServers_Extended>("Environment_Id", e, serverId) || Ancestors(call["@Environment_Id"]).Any(a => Same(a, e)))
                && Is("ServerRole_Id", role => Linked<Tables.ServerRoleServers>("ServerRole_Id", role, serverId))
                && new[] { "Server_Id", "ApplicationGroup_Id", "Application_Id", "Deployable_Id" }.All(c => Is(c, _ => false));
        }

        private static IEnumerable<object> Ancestors(object environmentId)
        {
            for (var id = ColumnOf<Tables.Environments_Extended>("Environment", environmentId, "Parent_Environment_Id"); !(id is DBNull); id = ColumnOf<Tables.Environments_Extended>("Environment", id, "Parent_Environment_Id"))
                yield return id;
        }

        private static object Db(object value) => value ?? DBNull.Value;

        /// <summary>
        /// Matches a column to a parameter where both are null, as a scope column does.
        /// </summary>
        private static bool SameScope(object column, object value)
        {
            return (column is DBNull && value == null) || Same(column, value);
        }

        /// <summary>
        /// Compares two column or parameter values as SQL Server compares them: null matches
        /// nothing, and text ignores case.
        /// </summary>
        private static bool Same(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull)
                return false;
            if (a is string s)
                return string.Equals(s, b.ToString(), StringComparison.OrdinalIgnoreCase);

            return Convert.ToDecimal(a) == Convert.ToDecimal(b);
        }

        /// <summary>
        /// Returns the table with the columns of the row type, creating it empty on first use.
        /// </summary>
        private static DataTable Table<TRow>()
        {
            if (!tables.TryGetValue(typeof(TRow).Name, out var table))
            {
                table = new DataTable(typeof(TRow).Name);
                foreach (var property in typeof(TRow).GetProperties())
                {
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    table.Columns.Add(property.Name, type == typeof(YNIndicator) ? typeof(string) : type);
                }

                tables.Add(table.TableName, table);
            }

            return table;
        }

        private static IEnumerable<DataRow> Rows<TRow>(Func<DataRow, bool> where)
        {
            return Table<TRow>().Rows.Cast<DataRow>().Where(where).ToList();
        }

        private static void Select<TRow>(DataSet result, Func<DataRow, bool> where)
        {
            Add<TRow>(result, Rows<TRow>(where));
        }

        /// <summary>
        /// Adds a result set of the row type's columns holding copies of the given rows.
        /// </summary>
        private static void Add<TRow>(DataSet result, IEnumerable<DataRow> rows)
        {
            var resultTable = Table<TRow>().Clone();
            resultTable.TableName = "Table" + (result.Tables.Count == 0 ? string.Empty : result.Tables.Count.ToString());
            foreach (var row in rows)
            {
                var copy = resultTable.NewRow();
                foreach (DataColumn column in resultTable.Columns)
                {
                    if (row.Table.Columns.Contains(column.ColumnName))
                        copy[column] = row[column.ColumnName];
                }

                resultTable.Rows.Add(copy);
            }

            result.Tables.Add(resultTable);
        }

        /// <summary>
        /// Adds a row set by fill; when idColumn is given, the row gets the next id in it, which
        /// is returned.
        /// </summary>
        private static object Insert<TRow>(string idColumn, Action<DataRow> fill)
        {
            var table = Table<TRow>();
            var row = table.NewRow();
            object id = null;
            if (idColumn != null)
            {
                id = table.Rows.Cast<DataRow>().Select(r => (int)r[idColumn]).DefaultIfEmpty(0).Max() + 1;
                row[idColumn] = id;
            }

            fill(row);
            table.Rows.Add(row);
            return id;
        }

        private static void Upsert<TRow>(Func<DataRow, bool> match, Action<DataRow> fill)
        {
            var row = Rows<TRow>(match).FirstOrDefault();
            if (row != null)
            {
                fill(row);
            }
            else
            {
                row = Table<TRow>().NewRow();
                fill(row);
                Table<TRow>().Rows.Add(row);
            }
        }

        private static void Delete<TRow>(Func<DataRow, bool> where)
        {
            foreach (var row in Rows<TRow>(where))
                Table<TRow>().Rows.Remove(row);
        }

        /// <summary>
        /// The parameters of one call by name: DBNull reads as null, and a value set is written
        /// back to the parameter (for the InputOutput ones).
        /// </summary>
        private sealed class Call
        {
            private readonly Dictionary<string, DbParameter> parameters;

            public Call(DbParameter[] parameters)
            {
                this.parameters = (parameters ?? new DbParameter[0]).ToDictionary(p => p.ParameterName, StringComparer.OrdinalIgnoreCase);
            }

            public object this[string name]
            {
                get
                {
                    if (!this.parameters.TryGetValue(name, out var parameter))
                        throw new ArgumentException("The call has no parameter " + name + ".");
                    return parameter.Value is DBNull ? null : parameter.Value;
                }
                set
                {
                    this.parameters[name].Value = Db(value);
                }
            }
        }
    }
}
