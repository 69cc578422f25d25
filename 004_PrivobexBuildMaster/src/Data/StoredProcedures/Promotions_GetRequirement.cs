/*
 * Fetches one promotion requirement by id through a stored procedure and returns it as a typed
 * row.
 */
using System;
using System.Data;
using System.Linq;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_GetRequirement : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_GetRequirement(int? Requirement_Id)
        {
            AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.Input, Requirement_Id);
        }

        public Tables.BuildPromotionRequirements_Extended Execute()
        {
            // Keeps only the first row. If the result is empty, FirstOrDefault returns the default
            // of the row type.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildPromotionRequirements_Extended>().FirstOrDefault();
        }
    }
}
