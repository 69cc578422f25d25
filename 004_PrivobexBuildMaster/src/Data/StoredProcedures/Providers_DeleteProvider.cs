/*
 * Passes one provider id to a stored procedure and runs it as a non-query, reading nothing back.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Providers_DeleteProvider
    /// </summary>
    public class Providers_DeleteProvider : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Providers_DeleteProvider
        /// </summary>
        /// <param name="Provider_Id"></param>
        public Providers_DeleteProvider(int? Provider_Id)
        {
            // The id is nullable and is handed to AddParam as it is.
            AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Provider_Id);
        }

        public void Execute()
        {
            // Runs the call and discards the affected-row count.
            this.ExecuteNonQuery();
        }
    }
}
