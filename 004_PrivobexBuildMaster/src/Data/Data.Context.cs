/*
 * Wraps a set of stored procedures for retention policies, secure resources, named users, roles
 * and privileges as typed methods on the partial Context class. Each method builds a fresh
 * GenericDbParameter array (name, DbType, size, direction, value) and passes it with the procedure
 * name to one of the Context's execution helpers. Row-returning calls go through EnumerateTable or
 * ExecuteTableAsync, and single-row lookups take the first row. Calls that return an id mark one
 * parameter InputOutput. The sync variant reads that slot back after ExecuteNonQuery, while the
 * async variant passes the slot's index to ExecuteScalarAsync. Sync and async twins build
 * identical arrays, so any change to one must be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;
using Privobex.Diagnostics;
using Privobex.Documentation;
using Privobex.IO;
using Privobex.Web;
using Privobex.Web.Handlers;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Sends the policy id to the procedure and returns whatever EnumerateTable yields,
            /// typed as Builds_Extended rows. A null id is not rejected here; it is forwarded to
            /// the procedure unchanged.
            /// </summary>
            public IEnumerable<Tables.Builds_Extended> RetentionPolicies_GetBuildsToPurge(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                // The arguments are parameter name, DbType, size, direction and value. Every Int32
                // parameter in this file passes size 0, and only the string parameters carry a
                // length.
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                // The procedure name is a plain string. It must match the one in the async twin
                // and the name in the database, because nothing here checks it at compile time.
                return this.EnumerateTable<Tables.Builds_Extended>("RetentionPolicies_GetBuildsToPurge", parameters);
            }
            /// <summary>
            /// Async twin of the method above. ExecuteTableAsync gives back an IList rather than an
            /// IEnumerable, so callers get an indexable list once the task completes.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.Builds_Extended>> RetentionPolicies_GetBuildsToPurgeAsync(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                // Uses the same parameter array shape and procedure name as the sync variant. Only
                // the helper called differs.
                return this.ExecuteTableAsync<Tables.Builds_Extended>("RetentionPolicies_GetBuildsToPurge", parameters);
            }
            /// <summary>
            /// Same shape as RetentionPolicies_GetBuildsToPurge but names a different procedure.
            /// Both return Builds_Extended, so the row type does not tell the two result sets
            /// apart.
            /// </summary>
            public IEnumerable<Tables.Builds_Extended> RetentionPolicies_GetBuildsWithLogsToPurge(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                return this.EnumerateTable<Tables.Builds_Extended>("RetentionPolicies_GetBuildsWithLogsToPurge", parameters);
            }
            /// <summary>
            /// Async twin of RetentionPolicies_GetBuildsWithLogsToPurge, with an identical
            /// single-parameter array.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.Builds_Extended>> RetentionPolicies_GetBuildsWithLogsToPurgeAsync(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                return this.ExecuteTableAsync<Tables.Builds_Extended>("RetentionPolicies_GetBuildsWithLogsToPurge", parameters);
            }
            public int? RetentionPolicies_GetReleaseCount(int? Application_Id = null, int? ApplicationGroup_Id = null, int? Release_Count = null)
            {
                var parameters = new GenericDbParameter[3];
                parameters[0] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                parameters[1] = new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
                // InputOutput makes the caller's Release_Count both the value sent in and the slot
                // the result is read from below.
                parameters[2] = new GenericDbParameter("@Release_Count", DbType.Int32, 0, ParameterDirection.InputOutput, Release_Count);

                // The read on the next line relies on this call having written the procedure's
                // output back into the same parameter object, so the two steps must stay in this
                // order.
                this.ExecuteNonQuery("RetentionPolicies_GetReleaseCount", parameters);
                // DBNull becomes a C# null. Any other value is unboxed with an int? cast, which
                // throws InvalidCastException if the provider returned something other than a
                // boxed int.
                return Convert.IsDBNull(parameters[2].Value) ? (int?)null : (int?)parameters[2].Value;
            }
            /// <summary>
            /// Async twin of RetentionPolicies_GetReleaseCount, with the same three parameters in
            /// the same positions.
            /// </summary>
            public System.Threading.Tasks.Task<int?> RetentionPolicies_GetReleaseCountAsync(int? Application_Id = null, int? ApplicationGroup_Id = null, int? Release_Count = null)
            {
                var parameters = new GenericDbParameter[3];
                parameters[0] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                parameters[1] = new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
                parameters[2] = new GenericDbParameter("@Release_Count", DbType.Int32, 0, ParameterDirection.InputOutput, Release_Count);

                // The trailing 2 is the index of @Release_Count in the array. It must be updated
                // if parameters are reordered or inserted.
                return this.ExecuteScalarAsync<int?>("RetentionPolicies_GetReleaseCount", parameters, 2);
            }
            /// <summary>
            /// Returns release rows for one policy as Releases_Extended. The call pattern matches
            /// the build-purge queries.
            /// </summary>
            public IEnumerable<Tables.Releases_Extended> RetentionPolicies_GetReleasesToPurge(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                return this.EnumerateTable<Tables.Releases_Extended>("RetentionPolicies_GetReleasesToPurge", parameters);
            }
            /// <summary>
            /// Async twin of RetentionPolicies_GetReleasesToPurge.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.Releases_Extended>> RetentionPolicies_GetReleasesToPurgeAsync(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                return this.ExecuteTableAsync<Tables.Releases_Extended>("RetentionPolicies_GetReleasesToPurge", parameters);
            }
            /// <summary>
            /// Lists policies, with the indicator passed through as text.
            /// </summary>
            public IEnumerable<Tables.RetentionPolicies_Extended> RetentionPolicies_GetRetentionPolicies(YNIndicator? IncludeInactive_Indicator)
            {
                var parameters = new GenericDbParameter[1];
                // A non-null indicator is converted with ToString and sent as a one-character
                // fixed-length ANSI value. A null indicator sends null, so the procedure decides
                // what an absent flag means.
                parameters[0] = new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator != null ? IncludeInactive_Indicator.ToString() : null);

                return this.EnumerateTable<Tables.RetentionPolicies_Extended>("RetentionPolicies_GetRetentionPolicies", parameters);
            }
            /// <summary>
            /// Async twin of RetentionPolicies_GetRetentionPolicies, using the same
            /// indicator-to-text conversion.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.RetentionPolicies_Extended>> RetentionPolicies_GetRetentionPoliciesAsync(YNIndicator? IncludeInactive_Indicator)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator != null ? IncludeInactive_Indicator.ToString() : null);

                return this.ExecuteTableAsync<Tables.RetentionPolicies_Extended>("RetentionPolicies_GetRetentionPolicies", parameters);
            }
            /// <summary>
            /// Single-row lookup built on the list query.
            /// </summary>
            public Tables.RetentionPolicies_Extended RetentionPolicies_GetRetentionPolicy(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                // FirstOrDefault keeps only the first row, ignores any further rows, and yields
                // the type's default (null for a class) when the procedure returns none.
                return this.EnumerateTable<Tables.RetentionPolicies_Extended>("RetentionPolicies_GetRetentionPolicy", parameters).FirstOrDefault();
            }
            /// <summary>
            /// Async single-row lookup. It awaits the full list first and then applies
            /// FirstOrDefault, so the whole result set is fetched even though only one row is kept.
            /// </summary>
            public async System.Threading.Tasks.Task<Tables.RetentionPolicies_Extended> RetentionPolicies_GetRetentionPolicyAsync(int? RetentionPolicy_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);

                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context. The method does nothing after the await that
                // needs that context.
                return (await this.ExecuteTableAsync<Tables.RetentionPolicies_Extended>("RetentionPolicies_GetRetentionPolicy", parameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// The id is the last parameter, optional and InputOutput. Whatever id the caller
            /// passes, including null, is sent in, and the value the procedure leaves in that slot
            /// is what the method returns.
            /// </summary>
            public int? SecureResources_CreateOrUpdateSecureResource(string SecureResource_Name, string SecureResource_Description, int? Application_Id, string Configuration_Xml, string Credential_Name, int? SecureResource_Id = null)
            {
                var parameters = new GenericDbParameter[6];
                parameters[0] = new GenericDbParameter("@SecureResource_Name", DbType.AnsiString, 50, ParameterDirection.Input, SecureResource_Name);
                // The description is sent as a Unicode String with size -1. The name and
                // credential are 50-character ANSI strings, so the text types differ within one
                // call.
                parameters[1] = new GenericDbParameter("@SecureResource_Description", DbType.String, -1, ParameterDirection.Input, SecureResource_Description);
                parameters[2] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                // The XML is passed as a .NET string tagged DbType.Xml with size 0. No parsing or
                // validation happens on this side.
                parameters[3] = new GenericDbParameter("@Configuration_Xml", DbType.Xml, 0, ParameterDirection.Input, Configuration_Xml);
                parameters[4] = new GenericDbParameter("@Credential_Name", DbType.AnsiString, 50, ParameterDirection.Input, Credential_Name);
                parameters[5] = new GenericDbParameter("@SecureResource_Id", DbType.Int32, 0, ParameterDirection.InputOutput, SecureResource_Id);

                this.ExecuteNonQuery("SecureResources_CreateOrUpdateSecureResource", parameters);
                // Reads slot 5, the id. DBNull maps to null, and any non-int value fails the
                // unboxing cast.
                return Convert.IsDBNull(parameters[5].Value) ? (int?)null : (int?)parameters[5].Value;
            }
            /// <summary>
            /// Async twin of SecureResources_CreateOrUpdateSecureResource, with identical parameter
            /// types, sizes and positions.
            /// </summary>
            public System.Threading.Tasks.Task<int?> SecureResources_CreateOrUpdateSecureResourceAsync(string SecureResource_Name, string SecureResource_Description, int? Application_Id, string Configuration_Xml, string Credential_Name, int? SecureResource_Id = null)
            {
                var parameters = new GenericDbParameter[6];
                parameters[0] = new GenericDbParameter("@SecureResource_Name", DbType.AnsiString, 50, ParameterDirection.Input, SecureResource_Name);
                parameters[1] = new GenericDbParameter("@SecureResource_Description", DbType.String, -1, ParameterDirection.Input, SecureResource_Description);
                parameters[2] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                parameters[3] = new GenericDbParameter("@Configuration_Xml", DbType.Xml, 0, ParameterDirection.Input, Configuration_Xml);
                parameters[4] = new GenericDbParameter("@Credential_Name", DbType.AnsiString, 50, ParameterDirection.Input, Credential_Name);
                parameters[5] = new GenericDbParameter("@SecureResource_Id", DbType.Int32, 0, ParameterDirection.InputOutput, SecureResource_Id);

                // Index 5 points at @SecureResource_Id and must stay aligned with the array above.
                return this.ExecuteScalarAsync<int?>("SecureResources_CreateOrUpdateSecureResource", parameters, 5);
            }
            /// <summary>
            /// Fire-and-forget delete. No output parameter is defined, so the caller learns nothing
            /// about whether a row existed.
            /// </summary>
            public void SecureResources_DeleteSecureResource(int? SecureResource_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@SecureResource_Id", DbType.Int32, 0, ParameterDirection.Input, SecureResource_Id);

                this.ExecuteNonQuery("SecureResources_DeleteSecureResource", parameters);
            }
            /// <summary>
            /// Async twin of the delete. It returns the helper's task directly without awaiting it.
            /// </summary>
            public System.Threading.Tasks.Task SecureResources_DeleteSecureResourceAsync(int? SecureResource_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@SecureResource_Id", DbType.Int32, 0, ParameterDirection.Input, SecureResource_Id);

                return this.ExecuteNonQueryAsync("SecureResources_DeleteSecureResource", parameters);
            }
            /// <summary>
            /// Looks up one secure resource by id. The result is the type's default when no row
            /// comes back.
            /// </summary>
            public Tables.SecureResources SecureResources_GetSecureResource(int? SecureResource_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@SecureResource_Id", DbType.Int32, 0, ParameterDirection.Input, SecureResource_Id);

                return this.EnumerateTable<Tables.SecureResources>("SecureResources_GetSecureResource", parameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of SecureResources_GetSecureResource, using the same
            /// await-then-FirstOrDefault pattern as the other async lookups.
            /// </summary>
            public async System.Threading.Tasks.Task<Tables.SecureResources> SecureResources_GetSecureResourceAsync(int? SecureResource_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@SecureResource_Id", DbType.Int32, 0, ParameterDirection.Input, SecureResource_Id);

                return (await this.ExecuteTableAsync<Tables.SecureResources>("SecureResources_GetSecureResource", parameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Name lookup, optionally narrowed by Application_Id. Omitting the application sends
            /// null and leaves the meaning of that to the procedure.
            /// </summary>
            public Tables.SecureResources SecureResources_GetSecureResourceByName(string SecureResource_Name, int? Application_Id = null)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@SecureResource_Name", DbType.AnsiString, 50, ParameterDirection.Input, SecureResource_Name);
                // Application_Id sits second here, unlike in
                // SecureResources_CreateOrUpdateSecureResource where it is third, so the two calls
                // do not share positions.
                parameters[1] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);

                return this.EnumerateTable<Tables.SecureResources>("SecureResources_GetSecureResourceByName", parameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of the by-name lookup.
            /// </summary>
            public async System.Threading.Tasks.Task<Tables.SecureResources> SecureResources_GetSecureResourceByNameAsync(string SecureResource_Name, int? Application_Id = null)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@SecureResource_Name", DbType.AnsiString, 50, ParameterDirection.Input, SecureResource_Name);
                parameters[1] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);

                return (await this.ExecuteTableAsync<Tables.SecureResources>("SecureResources_GetSecureResourceByName", parameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// A zero-length array is passed rather than null, so the helpers always receive a
            /// non-null parameter collection.
            /// </summary>
            public IEnumerable<Tables.SecureResources> SecureResources_GetSecureResources()
            {
                var parameters = new GenericDbParameter[0];

                return this.EnumerateTable<Tables.SecureResources>("SecureResources_GetSecureResources", parameters);
            }
            /// <summary>
            /// Async twin of SecureResources_GetSecureResources, also passing an empty parameter
            /// array.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.SecureResources>> SecureResources_GetSecureResourcesAsync()
            {
                var parameters = new GenericDbParameter[0];

                return this.ExecuteTableAsync<Tables.SecureResources>("SecureResources_GetSecureResources", parameters);
            }
            /// <summary>
            /// Sends a user name of up to 255 ANSI characters and returns nothing.
            /// </summary>
            public void Security_AddNamedUser(string User_Name)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);

                this.ExecuteNonQuery("Security_AddNamedUser", parameters);
            }
            /// <summary>
            /// Async twin of Security_AddNamedUser.
            /// </summary>
            public System.Threading.Tasks.Task Security_AddNamedUserAsync(string User_Name)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);

                return this.ExecuteNonQueryAsync("Security_AddNamedUser", parameters);
            }
            /// <summary>
            /// Unlike the other id-returning calls, the InputOutput id comes first in the array and
            /// is also the first argument. It is not optional, so callers must pass it explicitly
            /// even when it is null.
            /// </summary>
            public int? Security_AddPrivilege(int? Privilege_Id, int? UserDirectory_Id, string Principal_Name, string PrincipalType_Code, int? Role_Id, int? ApplicationGroup_Id, int? Application_Id, int? Environment_Id, string PrivilegeType_Code)
            {
                var parameters = new GenericDbParameter[9];
                parameters[0] = new GenericDbParameter("@Privilege_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Privilege_Id);
                parameters[1] = new GenericDbParameter("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, UserDirectory_Id);
                parameters[2] = new GenericDbParameter("@Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, Principal_Name);
                // Both type codes are one-character fixed-length ANSI values. Callers pass raw
                // strings, and nothing here checks their length.
                parameters[3] = new GenericDbParameter("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);
                parameters[4] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);
                parameters[5] = new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
                parameters[6] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                parameters[7] = new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
                parameters[8] = new GenericDbParameter("@PrivilegeType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrivilegeType_Code);

                this.ExecuteNonQuery("Security_AddPrivilege", parameters);
                // Reads slot 0, the privilege id, applying the same DBNull and unboxing rules as
                // the other output reads.
                return Convert.IsDBNull(parameters[0].Value) ? (int?)null : (int?)parameters[0].Value;
            }
            /// <summary>
            /// Async twin of Security_AddPrivilege, with all nine parameters in the same order.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Security_AddPrivilegeAsync(int? Privilege_Id, int? UserDirectory_Id, string Principal_Name, string PrincipalType_Code, int? Role_Id, int? ApplicationGroup_Id, int? Application_Id, int? Environment_Id, string PrivilegeType_Code)
            {
                var parameters = new GenericDbParameter[9];
                parameters[0] = new GenericDbParameter("@Privilege_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Privilege_Id);
                parameters[1] = new GenericDbParameter("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, UserDirectory_Id);
                parameters[2] = new GenericDbParameter("@Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, Principal_Name);
                parameters[3] = new GenericDbParameter("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);
                parameters[4] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);
                parameters[5] = new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
                parameters[6] = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                parameters[7] = new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
                parameters[8] = new GenericDbParameter("@PrivilegeType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrivilegeType_Code);

                // Index 0 selects @Privilege_Id, the first slot, as the value to return.
                return this.ExecuteScalarAsync<int?>("Security_AddPrivilege", parameters, 0);
            }
            /// <summary>
            /// Destination comes before source, and both are int?. Swapping the arguments compiles
            /// without error but reverses the copy.
            /// </summary>
            public void Security_CopyDirectoryPrivileges(int? Destination_UserDirectory_Id, int? Source_UserDirectory_Id)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@Destination_UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, Destination_UserDirectory_Id);
                parameters[1] = new GenericDbParameter("@Source_UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, Source_UserDirectory_Id);

                this.ExecuteNonQuery("Security_CopyDirectoryPrivileges", parameters);
            }
            /// <summary>
            /// Async twin of Security_CopyDirectoryPrivileges, keeping the same
            /// destination-then-source order.
            /// </summary>
            public System.Threading.Tasks.Task Security_CopyDirectoryPrivilegesAsync(int? Destination_UserDirectory_Id, int? Source_UserDirectory_Id)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@Destination_UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, Destination_UserDirectory_Id);
                parameters[1] = new GenericDbParameter("@Source_UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, Source_UserDirectory_Id);

                return this.ExecuteNonQueryAsync("Security_CopyDirectoryPrivileges", parameters);
            }
            /// <summary>
            /// The role id is InputOutput and returned afterwards. The task list travels as one
            /// comma-separated ANSI string that is neither split nor validated here.
            /// </summary>
            public int? Security_CreateOrUpdateRole(int? Role_Id, string Role_Name, string Role_Description, string Tasks_Csv)
            {
                var parameters = new GenericDbParameter[4];
                parameters[0] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Role_Id);
                // Role_Name is a Unicode String of length 50, while the description and task list
                // are ANSI with size -1.
                parameters[1] = new GenericDbParameter("@Role_Name", DbType.String, 50, ParameterDirection.Input, Role_Name);
                parameters[2] = new GenericDbParameter("@Role_Description", DbType.AnsiString, -1, ParameterDirection.Input, Role_Description);
                parameters[3] = new GenericDbParameter("@Tasks_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Tasks_Csv);

                this.ExecuteNonQuery("Security_CreateOrUpdateRole", parameters);
                // Returns the role id the procedure leaves in slot 0, or null for DBNull.
                return Convert.IsDBNull(parameters[0].Value) ? (int?)null : (int?)parameters[0].Value;
            }
            /// <summary>
            /// Async twin of Security_CreateOrUpdateRole.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Security_CreateOrUpdateRoleAsync(int? Role_Id, string Role_Name, string Role_Description, string Tasks_Csv)
            {
                var parameters = new GenericDbParameter[4];
                parameters[0] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Role_Id);
                parameters[1] = new GenericDbParameter("@Role_Name", DbType.String, 50, ParameterDirection.Input, Role_Name);
                parameters[2] = new GenericDbParameter("@Role_Description", DbType.AnsiString, -1, ParameterDirection.Input, Role_Description);
                parameters[3] = new GenericDbParameter("@Tasks_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Tasks_Csv);

                // Index 0 is @Role_Id, matching the slot the sync variant reads.
                return this.ExecuteScalarAsync<int?>("Security_CreateOrUpdateRole", parameters, 0);
            }
            /// <summary>
            /// Deletes by role id with no output. Any outcome is left to the procedure.
            /// </summary>
            public void Security_DeleteRole(int? Role_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);

                this.ExecuteNonQuery("Security_DeleteRole", parameters);
            }
            /// <summary>
            /// Async twin of Security_DeleteRole.
            /// </summary>
            public System.Threading.Tasks.Task Security_DeleteRoleAsync(int? Role_Id)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.Input, Role_Id);

                return this.ExecuteNonQueryAsync("Security_DeleteRole", parameters);
            }
            /// <summary>
            /// Looks up one named user by a name of up to 255 characters. The result is the type's
            /// default when absent.
            /// </summary>
            public Tables.NamedUsers Security_GetNamedUser(string User_Name)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);

                return this.EnumerateTable<Tables.NamedUsers>("Security_GetNamedUser", parameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of Security_GetNamedUser.
            /// </summary>
            public async System.Threading.Tasks.Task<Tables.NamedUsers> Security_GetNamedUserAsync(string User_Name)
            {
                var parameters = new GenericDbParameter[1];
                parameters[0] = new GenericDbParameter("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);

                return (await this.ExecuteTableAsync<Tables.NamedUsers>("Security_GetNamedUser", parameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Lists named users with an empty parameter array.
            /// </summary>
            public IEnumerable<Tables.NamedUsers> Security_GetNamedUsers()
            {
                var parameters = new GenericDbParameter[0];

                return this.EnumerateTable<Tables.NamedUsers>("Security_GetNamedUsers", parameters);
            }
            /// <summary>
            /// Async twin of Security_GetNamedUsers.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.NamedUsers>> Security_GetNamedUsersAsync()
            {
                var parameters = new GenericDbParameter[0];

                return this.ExecuteTableAsync<Tables.NamedUsers>("Security_GetNamedUsers", parameters);
            }
            /// <summary>
            /// Task list first, optional InputOutput role id second. The returned value is whatever
            /// id the procedure writes back.
            /// </summary>
            public int? Security_GetOrAddAnonymousRole(string Tasks_Csv, int? Role_Id = null)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@Tasks_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Tasks_Csv);
                parameters[1] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Role_Id);

                this.ExecuteNonQuery("Security_GetOrAddAnonymousRole", parameters);
                // Slot 1 holds the role id here, not slot 0 as in Security_CreateOrUpdateRole.
                return Convert.IsDBNull(parameters[1].Value) ? (int?)null : (int?)parameters[1].Value;
            }
            /// <summary>
            /// Async twin of Security_GetOrAddAnonymousRole.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Security_GetOrAddAnonymousRoleAsync(string Tasks_Csv, int? Role_Id = null)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@Tasks_Csv", DbType.AnsiString, -1, ParameterDirection.Input, Tasks_Csv);
                parameters[1] = new GenericDbParameter("@Role_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Role_Id);

                // Index 1 selects @Role_Id, which differs from the other role method's index 0.
                return this.ExecuteScalarAsync<int?>("Security_GetOrAddAnonymousRole", parameters, 1);
            }
            /// <summary>
            /// Privileges for one user directory. PrincipalType_Code is optional, and omitting it
            /// sends null as the one-character code.
            /// </summary>
            public IEnumerable<Tables.Privileges_Extended> Security_GetPrivileges(int? UserDirectory_Id, string PrincipalType_Code = null)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, UserDirectory_Id);
                parameters[1] = new GenericDbParameter("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);

                return this.EnumerateTable<Tables.Privileges_Extended>("Security_GetPrivileges", parameters);
            }
            /// <summary>
            /// Async twin of Security_GetPrivileges, with the same optional principal type.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.Privileges_Extended>> Security_GetPrivilegesAsync(int? UserDirectory_Id, string PrincipalType_Code = null)
            {
                var parameters = new GenericDbParameter[2];
                parameters[0] = new GenericDbParameter("@UserDirectory_Id", DbType.Int32, 0, ParameterDirection.Input, UserDirectory_Id);
                parameters[1] = new GenericDbParameter("@PrincipalType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PrincipalType_Code);

                return this.ExecuteTableAsync<Tables.Privileges_Extended>("Security_GetPrivileges", parameters);
            }
        }
    }
}
