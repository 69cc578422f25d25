/*
 * Lists the promotion requirement rows the procedure returns for one workflow and environment.
 * Each row is mapped to the same typed record the single-requirement query returns.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class PromotionRequirements_GetPromotionRequirements : WrappedStoredProcedure<StandardDataFactory>
    {
        public PromotionRequirements_GetPromotionRequirements(Int32? Workflow_Id, Int32? Environment_Id)
        {
            base.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Workflow_Id);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
        }
        
        
        /// <summary>
        /// Unlike the single-requirement query, no FirstOrDefault is applied, so all rows pass
        /// through to the caller.
        /// </summary>
        public IEnumerable<Privobex.BuildMaster.Data.Tables.PromotionRequirements> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.PromotionRequirements>();
        }
    }
}
