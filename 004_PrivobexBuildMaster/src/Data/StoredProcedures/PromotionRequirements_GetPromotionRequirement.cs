/*
 * Looks up one promotion requirement by workflow id, environment id and sequence. Returns the
 * first row of the procedure's result, mapped to a typed record.
 */
using System;
using System.Linq;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class PromotionRequirements_GetPromotionRequirement : WrappedStoredProcedure<StandardDataFactory>
    {
        public PromotionRequirements_GetPromotionRequirement(Int32? Workflow_Id, Int32? Environment_Id, Int32? PromotionRequirement_Sequence)
        {
            base.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Workflow_Id);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            base.AddParam("@PromotionRequirement_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Sequence);
        }
        
        
        public Privobex.BuildMaster.Data.Tables.PromotionRequirements Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            // Extra rows are ignored. An empty result gives the type's default (null for a
            // reference type), so callers must handle a missing requirement.
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.PromotionRequirements>().FirstOrDefault();
        }
    }
}
