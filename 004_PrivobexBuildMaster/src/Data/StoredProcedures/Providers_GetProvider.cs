/*
 * Fetches one provider by id through a stored procedure and returns it as a typed Providers row.
 */
using System;
using System.Data;
using System.Linq;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Providers_GetProvider
    /// </summary>
    public class Providers_GetProvider : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Providers_GetProvider
        /// </summary>
        /// <param name="Provider_Id"></param>
        public Providers_GetProvider(int? Provider_Id)
        {
            AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input, Provider_Id);
        }

        public Tables.Providers Execute()
        {
            // If more rows come back, only the first is kept. An empty result gives the default of
            // Providers.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Providers>().FirstOrDefault();
        }
    }
}
