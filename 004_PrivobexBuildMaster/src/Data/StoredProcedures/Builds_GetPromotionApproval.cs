/*
 * Fetches a single extended approval record by its id through a stored procedure.
 */
using System;
using System.Linq;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_GetPromotionApproval : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_GetPromotionApproval(Int32? Approval_Id)
        {
            base.AddParam("@Approval_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Approval_Id);
        }
        
        
        public Privobex.BuildMaster.Data.Tables.BuildApprovals_Extended Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            // Only the first mapped row is used and any extra rows are ignored. An empty result
            // gives the type's default (null for a reference type), so callers must handle a
            // missing approval.
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.BuildApprovals_Extended>().FirstOrDefault();
        }
    }
}
