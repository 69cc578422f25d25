/*
 * Fetches requirement status rows for one application, release, build, environment and requirement
 * sequence. These five values are bound as inputs, and Execute maps each result row to a typed
 * status record.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class PromotionRequirements_GetPromotionRequirementStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        public PromotionRequirements_GetPromotionRequirementStatus(Int32? Application_Id, String Release_Number, String Build_Number, Int32? Environment_Id, Int32? PromotionRequirement_Sequence)
        {
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            base.AddParam("@PromotionRequirement_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Sequence);
        }
        
        
        /// <summary>
        /// Returns a sequence rather than one record even though a single requirement sequence is
        /// given. Zero or several status rows are therefore possible, and callers must handle both.
        /// </summary>
        public IEnumerable<Privobex.BuildMaster.Data.Tables.PromotionRequirementStatuses> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.PromotionRequirementStatuses>();
        }
    }
}
