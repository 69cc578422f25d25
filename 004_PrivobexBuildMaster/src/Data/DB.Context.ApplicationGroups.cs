using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

#pragma warning disable IDE1006 // Naming Styles

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Creates or updates an application group.
            /// </summary>
            /// <param name="ApplicationGroup_Id">The id of the application group being edited, or null.</param>
            /// <param name="ApplicationGroup_Name">The name of the application group.</param>
            /// <param name="ApplicationGroup_Description">The description of the application group.</param>
            /// <param name="Parent_ApplicationGroup_Id">The parent application group id, or null.</param>
            public int? ApplicationGroups_CreateOrUpdateApplicationGroup(int? ApplicationGroup_Id, string ApplicationGroup_Name, string ApplicationGroup_Description, int? Parent_ApplicationGroup_Id = null)
            {
                // Here the id is the first parameter and input-output, so a null id can come back
                // holding the id the procedure assigns.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApplicationGroup_Id),
                    new GenericDbParameter("@ApplicationGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ApplicationGroup_Name),
                    new GenericDbParameter("@ApplicationGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationGroup_Description),
                    new GenericDbParameter("@Parent_ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, Parent_ApplicationGroup_Id)
               };
                 // The output id is only readable after this call has run.
                 base.ExecuteNonQuery("ApplicationGroups_CreateOrUpdateApplicationGroup", @params);
                // Index 0 is the id parameter, and a database null in it is returned as a null id.
                return Convert.IsDBNull(@params[0].Value) ? (int?) null : (int?) @params[0].Value;
            }

            /// <summary>
            /// Creates or updates an application group.
            /// </summary>
            /// <param name="ApplicationGroup_Id">The id of the application group being edited, or null.</param>
            /// <param name="ApplicationGroup_Name">The name of the application group.</param>
            /// <param name="ApplicationGroup_Description">The description of the application group.</param>
            /// <param name="Parent_ApplicationGroup_Id">The parent application group id, or null.</param>
            public Task<int? > ApplicationGroups_CreateOrUpdateApplicationGroupAsync(int? ApplicationGroup_Id, string ApplicationGroup_Name, string ApplicationGroup_Description, int? Parent_ApplicationGroup_Id = null)
            {
                // Must stay in the same order as the synchronous overload, because the output is
                // read by position.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApplicationGroup_Id),
                    new GenericDbParameter("@ApplicationGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ApplicationGroup_Name),
                    new GenericDbParameter("@ApplicationGroup_Description", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationGroup_Description),
                    new GenericDbParameter("@Parent_ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, Parent_ApplicationGroup_Id)
               };
                // The index 0 passed here selects the output value of the id parameter.
                return base.ExecuteScalarAsync<int?  >("ApplicationGroups_CreateOrUpdateApplicationGroup", @params, 0);
            }

            /// <summary>
            /// Deletes an application group.
            /// </summary>
            /// <param name="ApplicationGroup_Id">Application group ID.</param>
            public void ApplicationGroups_DeleteApplicationGroup(int? ApplicationGroup_Id)
            {
                // The group id is bound by name to the procedure's single parameter.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id)
               };
                 // Runs synchronously against the group deletion procedure.
                 base.ExecuteNonQuery("ApplicationGroups_DeleteApplicationGroup", @params);
            }

            /// <summary>
            /// Deletes an application group.
            /// </summary>
            /// <param name="ApplicationGroup_Id">Application group ID.</param>
            public Task ApplicationGroups_DeleteApplicationGroupAsync(int? ApplicationGroup_Id)
            {
                // Must match the synchronous parameter declaration.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id)
               };
                 // Returns the pending task without awaiting it.
                 return base.ExecuteNonQueryAsync("ApplicationGroups_DeleteApplicationGroup", @params);
            }

            /// <summary>
            /// Gets the specific application group.
            /// </summary>
            /// <param name="ApplicationGroup_Id">The id of the application group being retrieved.</param>
            /// <returns>Application Group Results set.</returns>
            public Tables.ApplicationGroups ApplicationGroups_GetApplicationGroup(int? ApplicationGroup_Id)
            {
                // The group id is bound by name to the procedure's parameter.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id)
               };
                // Returns null when no group matches the id.
                return base.EnumerateTable<Tables.ApplicationGroups>("ApplicationGroups_GetApplicationGroup", @params)
                    .FirstOrDefault();
            }
            /// <summary>
            /// Gets the specific application group.
            /// </summary>
            /// <param name="ApplicationGroup_Id">The id of the application group being retrieved.</param>
            /// <returns>Application Group Results set.</returns>
            public async Task<Tables.ApplicationGroups> ApplicationGroups_GetApplicationGroupAsync(int? ApplicationGroup_Id)
            {
                // Must match the synchronous parameter declaration.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id)
               };
                // Reads all rows before taking the first one, and gives null on an empty result.
                return (await base.ExecuteTableAsync<Tables.ApplicationGroups>("ApplicationGroups_GetApplicationGroup", @params
                    ).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Retrieves all application groups.
            /// </summary>
            /// <returns>Application Group Results set.</returns>
            public IEnumerable<Tables.ApplicationGroups> ApplicationGroups_GetApplicationGroups()
            {
                // The procedure takes no parameters.
                var @params = new GenericDbParameter[]
                {
               };
                // Returns a lazily enumerated sequence.
                return base.EnumerateTable<Tables.ApplicationGroups>("ApplicationGroups_GetApplicationGroups", @params
                    );
            }
            /// <summary>
            /// Retrieves all application groups.
            /// </summary>
            /// <returns>Application Group Results set.</returns>
            public Task<IList<Tables.ApplicationGroups>> ApplicationGroups_GetApplicationGroupsAsync()
            {
                // Empty parameter array, the same as the synchronous overload.
                var @params = new GenericDbParameter[]
                {
               };
                // Returns a list that is already fully loaded.
                return base.ExecuteTableAsync<Tables.ApplicationGroups>("ApplicationGroups_GetApplicationGroups", @params
                    );
            }

            /// <summary>
            /// Creates an application group if one with the specified name does not already exist, returning the new or existing group id.
            /// </summary>
            /// <param name="ApplicationGroup_Name">The name of the application group.</param>
            /// <param name="ApplicationGroup_Id">Optional id of the application group.</param>
            public int? ApplicationGroups_GetOrCreateApplicationGroup(string ApplicationGroup_Name, int? ApplicationGroup_Id = null)
            {
                // The id is input-output, so it returns either the new group's id or the existing
                // one's, and the name is limited to 50 ANSI characters.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ApplicationGroup_Name),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApplicationGroup_Id)
               };
                 // The output id can only be read after this call has run.
                 base.ExecuteNonQuery("ApplicationGroups_GetOrCreateApplicationGroup", @params);
                // Index 1 is the id parameter, and a database null in it becomes a null id.
                return Convert.IsDBNull(@params[1].Value) ? (int?) null : (int?) @params[1].Value;
            }

            /// <summary>
            /// Creates an application group if one with the specified name does not already exist, returning the new or existing group id.
            /// </summary>
            /// <param name="ApplicationGroup_Name">The name of the application group.</param>
            /// <param name="ApplicationGroup_Id">Optional id of the application group.</param>
            public Task<int? > ApplicationGroups_GetOrCreateApplicationGroupAsync(string ApplicationGroup_Name, int? ApplicationGroup_Id = null)
            {
                // The id is second in this array, unlike the create-or-update method where it
                // comes first.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationGroup_Name", DbType.AnsiString, 50, ParameterDirection.Input, ApplicationGroup_Name),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ApplicationGroup_Id)
               };
                // The index 1 selects the id parameter's output value.
                return base.ExecuteScalarAsync<int?  >("ApplicationGroups_GetOrCreateApplicationGroup", @params, 1);
            }
        }
    }
}
