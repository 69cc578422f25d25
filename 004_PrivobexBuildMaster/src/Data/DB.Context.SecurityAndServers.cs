/*
 * Wraps named stored procedures for roles, tasks, users, privileges, server roles and servers as
 * typed methods on the database context, nearly all in a synchronous and an asynchronous form that
 * build the same parameter array. Each method packs its arguments into GenericDbParameter objects
 * whose names, DbTypes and sizes must agree with the procedure, then hands them to an inherited
 * executor chosen by result shape. Multi-set reads fill a DB.Outputs object, single-set reads
 * return mapped rows and commands return nothing. Create-or-update and indicator calls read back
 * an InputOutput parameter by its array index. Nullable YNIndicator values travel as one-character
 * strings, with null passed as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Privobex.BuildMaster;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Reads one role by ID. The procedure returns two result sets in a fixed order, roles
            /// then the role's extended tasks, and both are copied into a new
            /// DB.Outputs.Security_GetRole inside the using block.
            /// </summary>
            public DB.Outputs.Security_GetRole Security_GetRole(Nullable<int> Role_Id)
            {
                // Size 0 is passed for Int32 parameters throughout, while only string parameters
                // carry a length; a null Role_Id is sent as a null value rather than rejected
                // here.
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Role_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Role_Id) };
                var _ret = new DB.Outputs.Security_GetRole();
                // The result wrapper is disposed when the block ends, so every read from it has to
                // happen inside the block.
                using( var _result = Execute("Security_GetRole", _args) ) 
                {
                    // ToList copies the rows while the reader is still open and positioned on the
                    // first result set.
                    _ret.Roles = _result.Read<Tables.Roles>().ToList();
                    // Advances to the second result set; without this the next Read would still be
                    // positioned on the roles set instead of the tasks set.
                    _result.Reader.NextResult();
                    _ret.RoleTasks_Extended = _result.Read<Tables.RoleTasks_Extended>().ToList();
                    // This final NextResult moves past the tasks set; nothing further is read
                    // before the wrapper is disposed.
                    _result.Reader.NextResult();
                }
                return _ret;
            }
            /// <summary>
            /// Async twin of Security_GetRole with the same two-set order; ConfigureAwait(false) on
            /// every await keeps continuations off the caller's synchronization context.
            /// </summary>
            public async System.Threading.Tasks.Task<DB.Outputs.Security_GetRole> Security_GetRoleAsync(Nullable<int> Role_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Role_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Role_Id) };
                var _ret = new DB.Outputs.Security_GetRole();
                using( var _result = await ExecuteAsync("Security_GetRole", _args).ConfigureAwait(false) ) 
                {
                    // ReadAllAsync results go into the same properties that the synchronous path
                    // fills with ToList, so both forms return the same DB.Outputs shape.
                    _ret.Roles = await _result.ReadAllAsync<Tables.Roles>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                    _ret.RoleTasks_Extended = await _result.ReadAllAsync<Tables.RoleTasks_Extended>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                }
                return _ret;
            }
            /// <summary>
            /// Lists roles as two result sets, roles then extended role tasks, read in the same
            /// order as Security_GetRole. The optional filter defaults to null, which is sent as a
            /// null value and leaves its meaning to the procedure.
            /// </summary>
            public DB.Outputs.Security_GetRoles Security_GetRoles(Privobex.Data.YNIndicator? IncludeAnonymous_Indicator = null)
            {
                // The indicator is sent as its ToString text in a fixed one-character ANSI
                // parameter, and ?. turns a null argument into a null parameter value instead of
                // throwing.
                var _args = new GenericDbParameter[] { new GenericDbParameter("@IncludeAnonymous_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, IncludeAnonymous_Indicator?.ToString()) };
                var _ret = new DB.Outputs.Security_GetRoles();
                using( var _result = Execute("Security_GetRoles", _args) ) 
                {
                    _ret.Roles = _result.Read<Tables.Roles>().ToList();
                    _result.Reader.NextResult();
                    _ret.RoleTasks_Extended = _result.Read<Tables.RoleTasks_Extended>().ToList();
                    _result.Reader.NextResult();
                }
                return _ret;
            }
            /// <summary>
            /// Async form of Security_GetRoles; its argument building and set order must stay in
            /// step with the synchronous version.
            /// </summary>
            public async System.Threading.Tasks.Task<DB.Outputs.Security_GetRoles> Security_GetRolesAsync(Privobex.Data.YNIndicator? IncludeAnonymous_Indicator = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@IncludeAnonymous_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, IncludeAnonymous_Indicator?.ToString()) };
                var _ret = new DB.Outputs.Security_GetRoles();
                using( var _result = await ExecuteAsync("Security_GetRoles", _args).ConfigureAwait(false) ) 
                {
                    _ret.Roles = await _result.ReadAllAsync<Tables.Roles>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                    _ret.RoleTasks_Extended = await _result.ReadAllAsync<Tables.RoleTasks_Extended>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                }
                return _ret;
            }
            /// <summary>
            /// Maps the single result set of Security_GetTasks to Tables.Tasks rows through the
            /// inherited EnumerateTable; the procedure takes no parameters, so an empty parameter
            /// array is passed.
            /// </summary>
            public IEnumerable<Tables.Tasks> Security_GetTasks()
            {
                var _args = new GenericDbParameter[] { };
                return EnumerateTable<Tables.Tasks>("Security_GetTasks", _args);
            }
            /// <summary>
            /// Async counterpart returning an IList from ExecuteTableAsync rather than the
            /// IEnumerable from EnumerateTable.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.Tasks>> Security_GetTasksAsync()
            {
                var _args = new GenericDbParameter[] { };
                return ExecuteTableAsync<Tables.Tasks>("Security_GetTasks", _args);
            }
            /// <summary>
            /// Runs Security_RemoveNamedUser for a user name as a command with no result; the name
            /// is sent as ANSI text with parameter size 255.
            /// </summary>
            public void Security_RemoveNamedUser(string User_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, User_Name) };
                ExecuteNonQuery("Security_RemoveNamedUser", _args);
            }
            public System.Threading.Tasks.Task Security_RemoveNamedUserAsync(string User_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, User_Name) };
                return ExecuteNonQueryAsync("Security_RemoveNamedUser", _args);
            }
            /// <summary>
            /// Runs Security_RemovePrivilege for one privilege ID and returns nothing; a null ID is
            /// passed through to the procedure unchanged.
            /// </summary>
            public void Security_RemovePrivilege(Nullable<int> Privilege_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Privilege_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Privilege_Id) };
                ExecuteNonQuery("Security_RemovePrivilege", _args);
            }
            public System.Threading.Tasks.Task Security_RemovePrivilegeAsync(Nullable<int> Privilege_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Privilege_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Privilege_Id) };
                return ExecuteNonQueryAsync("Security_RemovePrivilege", _args);
            }
            /// <summary>
            /// Queries a user name through an InputOutput indicator: the caller's optional value is
            /// sent in, and after execution the value the procedure left in that parameter is
            /// returned.
            /// </summary>
            public Privobex.Data.YNIndicator? Security_UserIsNamed(string User_Name, Privobex.Data.YNIndicator? UserIsNamed_Indicator = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, User_Name), new GenericDbParameter("@UserIsNamed_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, UserIsNamed_Indicator?.ToString()) };
                ExecuteNonQuery("Security_UserIsNamed", _args);
                // Reads the output from index 1, the indicator's position in _args; DBNull maps to
                // null, otherwise the value is cast to string and then through YNIndicator's
                // explicit conversion from string, so a non-string value would throw
                // InvalidCastException.
                return Convert.IsDBNull(_args[1].Value) ? null : (Privobex.Data.YNIndicator?)(Privobex.Data.YNIndicator)(string)_args[1].Value;
            }
            public System.Threading.Tasks.Task<Privobex.Data.YNIndicator?> Security_UserIsNamedAsync(string User_Name, Privobex.Data.YNIndicator? UserIsNamed_Indicator = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, User_Name), new GenericDbParameter("@UserIsNamed_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, UserIsNamed_Indicator?.ToString()) };
                // Passes index 1 to ExecuteScalarAsync, the same InputOutput position the
                // synchronous version reads; adding or reordering parameters requires updating
                // this index.
                return ExecuteScalarAsync<Privobex.Data.YNIndicator?>("Security_UserIsNamed", _args, 1);
            }
            /// <summary>
            /// Creates or updates a server role by name, with member servers given as a CSV string,
            /// and returns the ServerRole_Id the procedure leaves in the InputOutput parameter;
            /// when omitted, null is sent in for the ID.
            /// </summary>
            public Nullable<int> ServerRoles_CreateOrUpdateServerRole(string ServerRole_Name, string ServerIds_Csv = null, Nullable<int> ServerRole_Id = null)
            {
                // The role name uses DbType.String (Unicode) at size 50 while the CSV uses
                // AnsiString with size -1; the ID sits last at index 2 because that index is read
                // back below.
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, ServerRole_Name), new GenericDbParameter("@ServerIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, ServerIds_Csv), new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ServerRole_Id) };
                ExecuteNonQuery("ServerRoles_CreateOrUpdateServerRole", _args);
                // DBNull becomes null; otherwise the boxed value is unboxed to int?, which needs
                // an Int32 from the provider and would throw InvalidCastException for another
                // numeric type such as Int64.
                return Convert.IsDBNull(_args[2].Value) ? null : (Nullable<int>)_args[2].Value;
            }
            public System.Threading.Tasks.Task<Nullable<int>> ServerRoles_CreateOrUpdateServerRoleAsync(string ServerRole_Name, string ServerIds_Csv = null, Nullable<int> ServerRole_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, ServerRole_Name), new GenericDbParameter("@ServerIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, ServerIds_Csv), new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ServerRole_Id) };
                // Index 2 points at @ServerRole_Id, matching the synchronous read-back.
                return ExecuteScalarAsync<Nullable<int>>("ServerRoles_CreateOrUpdateServerRole", _args, 2);
            }
            /// <summary>
            /// Deletes one server role by ID through a command that returns nothing to the caller.
            /// </summary>
            public void ServerRoles_DeleteServerRole(Nullable<int> ServerRole_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                ExecuteNonQuery("ServerRoles_DeleteServerRole", _args);
            }
            public System.Threading.Tasks.Task ServerRoles_DeleteServerRoleAsync(Nullable<int> ServerRole_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return ExecuteNonQueryAsync("ServerRoles_DeleteServerRole", _args);
            }
            /// <summary>
            /// Fetches a single server role: the mapped rows go through FirstOrDefault, which keeps
            /// the first and returns the default (null for a reference type) when no row comes
            /// back. The ID is optional and sent as null when omitted.
            /// </summary>
            public Tables.ServerRoles_Extended ServerRoles_GetServerRole(Nullable<int> ServerRole_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return EnumerateTable<Tables.ServerRoles_Extended>("ServerRoles_GetServerRole", _args).FirstOrDefault();
            }
            /// <summary>
            /// Awaits the whole list from ExecuteTableAsync before taking its first element, so the
            /// result when empty matches the synchronous version.
            /// </summary>
            public async System.Threading.Tasks.Task<Tables.ServerRoles_Extended> ServerRoles_GetServerRoleAsync(Nullable<int> ServerRole_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return (await ExecuteTableAsync<Tables.ServerRoles_Extended>("ServerRoles_GetServerRole", _args).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Maps the rows of the parameterless ServerRoles_GetServerRoles procedure to
            /// ServerRoles_Extended.
            /// </summary>
            public IEnumerable<Tables.ServerRoles_Extended> ServerRoles_GetServerRoles()
            {
                var _args = new GenericDbParameter[] { };
                return EnumerateTable<Tables.ServerRoles_Extended>("ServerRoles_GetServerRoles", _args);
            }
            public System.Threading.Tasks.Task<IList<Tables.ServerRoles_Extended>> ServerRoles_GetServerRolesAsync()
            {
                var _args = new GenericDbParameter[] { };
                return ExecuteTableAsync<Tables.ServerRoles_Extended>("ServerRoles_GetServerRoles", _args);
            }
            /// <summary>
            /// Reads server-role and environment pairings with two optional filters; either may be
            /// null, and how nulls narrow the result is left to the procedure.
            /// </summary>
            public IEnumerable<Tables.ServerRolesEnvironments_Merged> ServerRoles_GetServerRolesEnvironments(Nullable<int> Environment_Id = null, Nullable<int> ServerRole_Id = null)
            {
                // Parameter order is environment then role, and both are plain inputs, so nothing
                // is read back after execution.
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id), new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return EnumerateTable<Tables.ServerRolesEnvironments_Merged>("ServerRoles_GetServerRolesEnvironments", _args);
            }
            public System.Threading.Tasks.Task<IList<Tables.ServerRolesEnvironments_Merged>> ServerRoles_GetServerRolesEnvironmentsAsync(Nullable<int> Environment_Id = null, Nullable<int> ServerRole_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id), new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return ExecuteTableAsync<Tables.ServerRolesEnvironments_Merged>("ServerRoles_GetServerRolesEnvironments", _args);
            }
            /// <summary>
            /// Lists server-role-to-server rows for an optional role ID, sent as null when omitted.
            /// </summary>
            public IEnumerable<Tables.ServerRoleServers> ServerRoles_GetServerRoleServers(Nullable<int> ServerRole_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return EnumerateTable<Tables.ServerRoleServers>("ServerRoles_GetServerRoleServers", _args);
            }
            public System.Threading.Tasks.Task<IList<Tables.ServerRoleServers>> ServerRoles_GetServerRoleServersAsync(Nullable<int> ServerRole_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@ServerRole_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ServerRole_Id) };
                return ExecuteTableAsync<Tables.ServerRoleServers>("ServerRoles_GetServerRoleServers", _args);
            }
            /// <summary>
            /// Searches server roles by an optional environment ID, mapping to the same
            /// ServerRoles_Extended shape as ServerRoles_GetServerRoles.
            /// </summary>
            public IEnumerable<Tables.ServerRoles_Extended> ServerRoles_SearchServerRoles(Nullable<int> Environment_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id) };
                return EnumerateTable<Tables.ServerRoles_Extended>("ServerRoles_SearchServerRoles", _args);
            }
            public System.Threading.Tasks.Task<IList<Tables.ServerRoles_Extended>> ServerRoles_SearchServerRolesAsync(Nullable<int> Environment_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id) };
                return ExecuteTableAsync<Tables.ServerRoles_Extended>("ServerRoles_SearchServerRoles", _args);
            }
            /// <summary>
            /// Creates or updates a server with eight parameters in a fixed order: name, agent
            /// configuration text, three YNIndicator flags sent as one-character strings,
            /// environment and server-role ID lists as CSV strings, and the ID last. Omitted
            /// optional arguments are sent as null.
            /// </summary>
            public Nullable<int> Servers_CreateOrUpdateServer(string Server_Name, string Agent_Configuration = null, Privobex.Data.YNIndicator? Active_Indicator = null, Privobex.Data.YNIndicator? Restricted_Indicator = null, string EnvironmentIds_Csv = null, string ServerRoleIds_Csv = null, Privobex.Data.YNIndicator? LogServerErrors_Indicator = null, Nullable<int> Server_Id = null)
            {
                // Agent configuration and both CSV lists use size -1, unlike the name, which is
                // ANSI text of size 50.
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Server_Name), new GenericDbParameter("@Agent_Configuration", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, Agent_Configuration), new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()), new GenericDbParameter("@Restricted_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Restricted_Indicator?.ToString()), new GenericDbParameter("@EnvironmentIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, EnvironmentIds_Csv), new GenericDbParameter("@ServerRoleIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, ServerRoleIds_Csv), new GenericDbParameter("@LogServerErrors_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, LogServerErrors_Indicator?.ToString()), new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Server_Id) };
                ExecuteNonQuery("Servers_CreateOrUpdateServer", _args);
                // Index 7 is @Server_Id, the only InputOutput parameter; inserting a parameter
                // before it without updating this index would read the wrong value or fail the
                // int? unbox.
                return Convert.IsDBNull(_args[7].Value) ? null : (Nullable<int>)_args[7].Value;
            }
            public System.Threading.Tasks.Task<Nullable<int>> Servers_CreateOrUpdateServerAsync(string Server_Name, string Agent_Configuration = null, Privobex.Data.YNIndicator? Active_Indicator = null, Privobex.Data.YNIndicator? Restricted_Indicator = null, string EnvironmentIds_Csv = null, string ServerRoleIds_Csv = null, Privobex.Data.YNIndicator? LogServerErrors_Indicator = null, Nullable<int> Server_Id = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Server_Name), new GenericDbParameter("@Agent_Configuration", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, Agent_Configuration), new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()), new GenericDbParameter("@Restricted_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Restricted_Indicator?.ToString()), new GenericDbParameter("@EnvironmentIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, EnvironmentIds_Csv), new GenericDbParameter("@ServerRoleIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, ServerRoleIds_Csv), new GenericDbParameter("@LogServerErrors_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, LogServerErrors_Indicator?.ToString()), new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Server_Id) };
                // Index 7 must stay in step with the synchronous read-back and with the array
                // order above.
                return ExecuteScalarAsync<Nullable<int>>("Servers_CreateOrUpdateServer", _args, 7);
            }
            /// <summary>
            /// Deletes one server by ID; the command returns nothing to the caller.
            /// </summary>
            public void Servers_DeleteServer(Nullable<int> Server_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Server_Id) };
                ExecuteNonQuery("Servers_DeleteServer", _args);
            }
            public System.Threading.Tasks.Task Servers_DeleteServerAsync(Nullable<int> Server_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Server_Id) };
                return ExecuteNonQueryAsync("Servers_DeleteServer", _args);
            }
            /// <summary>
            /// Loads one server as three result sets read in order, servers, extended environments,
            /// then extended server roles, into a DB.Outputs.Servers_GetServer; each NextResult
            /// moves to the next set, so reordering these reads would map rows to the wrong table
            /// type.
            /// </summary>
            public DB.Outputs.Servers_GetServer Servers_GetServer(Nullable<int> Server_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Server_Id) };
                var _ret = new DB.Outputs.Servers_GetServer();
                using( var _result = Execute("Servers_GetServer", _args) ) 
                {
                    _ret.Servers = _result.Read<Tables.Servers>().ToList();
                    _result.Reader.NextResult();
                    _ret.Environments_Extended = _result.Read<Tables.Environments_Extended>().ToList();
                    _result.Reader.NextResult();
                    // Third and last set; the NextResult after it only moves past it before
                    // disposal.
                    _ret.ServerRoles_Extended = _result.Read<Tables.ServerRoles_Extended>().ToList();
                    _result.Reader.NextResult();
                }
                return _ret;
            }
            /// <summary>
            /// Async form reading the same three sets in the same order with awaited ReadAllAsync
            /// and NextResultAsync calls.
            /// </summary>
            public async System.Threading.Tasks.Task<DB.Outputs.Servers_GetServer> Servers_GetServerAsync(Nullable<int> Server_Id)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Server_Id) };
                var _ret = new DB.Outputs.Servers_GetServer();
                using( var _result = await ExecuteAsync("Servers_GetServer", _args).ConfigureAwait(false) ) 
                {
                    _ret.Servers = await _result.ReadAllAsync<Tables.Servers>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                    _ret.Environments_Extended = await _result.ReadAllAsync<Tables.Environments_Extended>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                    _ret.ServerRoles_Extended = await _result.ReadAllAsync<Tables.ServerRoles_Extended>().ConfigureAwait(false) ;
                    await _result.Reader.NextResultAsync().ConfigureAwait(false) ;
                }
                return _ret;
            }
            /// <summary>
            /// Looks up a server by its ANSI name of size 50 and returns the first mapped row, or
            /// the default (null for a reference type) when none matches.
            /// </summary>
            public Tables.Servers Servers_GetServerByName(string Server_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Server_Name) };
                return EnumerateTable<Tables.Servers>("Servers_GetServerByName", _args).FirstOrDefault();
            }
            public async System.Threading.Tasks.Task<Tables.Servers> Servers_GetServerByNameAsync(string Server_Name)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Server_Name) };
                // Awaits the full list before FirstOrDefault, giving the same empty-case result as
                // the synchronous lookup.
                return (await ExecuteTableAsync<Tables.Servers>("Servers_GetServerByName", _args).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Reads log messages for a server; LogMessage_Count is optional and sent as null when
            /// omitted, leaving any limit to the procedure.
            /// </summary>
            public IEnumerable<Tables.LogMessages_Extended> Servers_GetServerLogs(Nullable<int> Server_Id, Nullable<int> LogMessage_Count = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Server_Id), new GenericDbParameter("@LogMessage_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, LogMessage_Count) };
                return EnumerateTable<Tables.LogMessages_Extended>("Servers_GetServerLogs", _args);
            }
            public System.Threading.Tasks.Task<IList<Tables.LogMessages_Extended>> Servers_GetServerLogsAsync(Nullable<int> Server_Id, Nullable<int> LogMessage_Count = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Server_Id), new GenericDbParameter("@LogMessage_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, LogMessage_Count) };
                return ExecuteTableAsync<Tables.LogMessages_Extended>("Servers_GetServerLogs", _args);
            }
            /// <summary>
            /// Lists servers; the optional IncludeInactive_Indicator is converted with ToString and
            /// sent as a one-character string, or as null when not given.
            /// </summary>
            public IEnumerable<Tables.Servers> Servers_GetServers(Privobex.Data.YNIndicator? IncludeInactive_Indicator = null)
            {
                var _args = new GenericDbParameter[] { new GenericDbParameter("@IncludeInactive_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, IncludeInactive_Indicator?.ToString()) };
                return EnumerateTable<Tables.Servers>("Servers_GetServers", _args);
            }
        }
    }
}
