// Stands in for the product's SQL Server database, which can't be had on these machines (see
// README "Stand-ins"). A configuration file names it in the setting Core.DataFactoryType; it keeps
// the tables in memory for the life of the process and answers only these stored procedures:
//   Configuration_GetValues, Configuration_SetValue
//   Applications_CreateApplication, Applications_GetApplications, Applications_GetApplication,
//   Applications_EditApplication, Applications_DeactivateApplication
//   Users_CreateOrUpdateUser, Users_CreateOrUpdateGroup, Users_DeleteUser, Users_DeleteGroup,
//   Users_GetUser, Users_GetUsers, Users_GetGroups, Users_SetPassword,
//   UserDirectories_GetDirectories, UserDirectories_CreateOrUpdateDirectory, Security_AddNamedUser,
//   Security_GetNamedUsers
//   LogMessages_AddMessage, LogMessages_GetMessages
//   Rafts_CreateOrUpdateRaft, Rafts_GetRaft, Rafts_GetRafts, Rafts_CreateOrUpdateRaftItem,
//   Rafts_GetRaftItems, Rafts_GetRaftItemsAccessibleToApplication, Rafts_GetRaftItemVersions,
//   Rafts_DeleteRaftItem, Rafts_DeleteRaftItemVersion, Rafts_RenameRaftItem
//   Builds_CreateBuild, Builds_GetBuildById
//   Artifacts_CreateOrReplaceArtifact, Artifacts_GetArtifact, Artifacts_GetArtifactByBuildId,
//   AdminEdit_PurgeArtifact
// Each call's changes stand at once; a transaction that is rolled back does not undo them.
// Any other procedure throws a NotSupportedException that names it. Group lists (@Groups_Xml,
// @Users_Xml) are read as <Groups><Group Name="..."/></Groups> and <Users><User Name="..."/></Users>.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.Stubs.Database
{
    /// <summary>
    /// Stands in for the product's SQL Server database: a DataFactory over in-memory tables.
    /// </summary>
    public sealed class InMemoryDataFactory : DataFactory
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>();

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
                            SetMembers("User_Name", (string)call["@User_Name"], "Group_Name", Names((string)call["@Groups_Xml"]));
                        break;
                    case "Users_CreateOrUpdateGroup":
                        Upsert<Tables.Groups>(r => Same(r["Group_Name"], call["@Group_Name"]), r => r["Group_Name"] = call["@Group_Name"]);
                        if (call["@Users_Xml"] != null)
                            SetMembers("Group_Name", (string)call["@Group_Name"], "User_Name", Names((string)call["@Users_Xml"]));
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

                    case "LogMessages_AddMessage":
                        Insert<Tables.LogMessages_Extended>("LogMessage_Id", r =>
                        {
                            foreach (var name in new[] { "Message_Text", "Category_Name", "Details_Bytes", "Application_Id", "EventListener_Id", "Server_Id", "ShowNotification_Indicator" })
                                r[name] = Db(call["@" + name]);
                            r["Message_Level"] = call["@Message_Level"] ?? 0;
                            r["Logged_Date"] = DateTime.UtcNow;
                            r["Application_Name"] = Rows<Tables.Applications_Extended>(a => Same(a["Application_Id"], call["@Application_Id"])).Select(a => a["Application_Name"]).FirstOrDefault() ?? DBNull.Value;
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
                            r["Application_Name"] = Rows<Tables.Applications_Extended>(a => Same(a["Application_Id"], call["@Application_Id"])).Select(a => a["Application_Name"]).FirstOrDefault() ?? DBNull.Value;
                        });
                        break;
                    case "Builds_GetBuildById":
                        Select<Tables.Builds_Extended>(result, r => Same(r["Build_Id"], call["@Build_Id"]));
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
                    r["Application_Name"] = Rows<Tables.Applications_Extended>(a => Same(a["Application_Id"], call["@Application_Id"])).Select(a => a["Application_Name"]).FirstOrDefault() ?? DBNull.Value;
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
        /// Makes the members of one user or group exactly the given names.
        /// </summary>
        private static void SetMembers(string ownerColumn, string owner, string memberColumn, IEnumerable<string> members)
        {
            Delete<Tables.UserGroups>(r => Same(r[ownerColumn], owner));
            foreach (var member in members)
            {
                Insert<Tables.UserGroups>(null, r =>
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
