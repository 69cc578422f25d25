/*
 * Runs the Applications_AddImportedDeployable stored procedure in a synchronous and an
 * asynchronous form, each binding the same two Int32 input ids and executing it as a non-query.
 * The two methods build identical parameter arrays, so any change to names, types or order must be
 * made in both.
 */
using System;
using System.Data;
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
            /// Imports the specified deployable package into the specified application.
            /// </summary>
            /// <param name="Deployable_Id">Deployable ID.</param>
            /// <param name="Application_Id">Application ID.</param>
            public void Applications_AddImportedDeployable(int? Deployable_Id, int? Application_Id)
            {
                // Both parameters are input-only, so nothing is read back after the call, unlike
                // the create-or-update methods that read an InputOutput id.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
               };
                 // No rows or output values are read from this call.
                 base.ExecuteNonQuery("Applications_AddImportedDeployable", @params);
            }

            /// <summary>
            /// Imports the specified deployable package into the specified application.
            /// </summary>
            /// <param name="Deployable_Id">Deployable ID.</param>
            /// <param name="Application_Id">Application ID.</param>
            public Task Applications_AddImportedDeployableAsync(int? Deployable_Id, int? Application_Id)
            {
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
               };
                 // The task is returned without awaiting it, so the caller must await it for the
                 // write to finish.
                 return base.ExecuteNonQueryAsync("Applications_AddImportedDeployable", @params);
            }
        }
    }
}
