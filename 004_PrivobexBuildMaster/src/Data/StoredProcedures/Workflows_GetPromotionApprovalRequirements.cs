/*
 * Lists approval requirement rows for one workflow and environment through a stored procedure. It
 * takes the same two ids as the promotion-requirements list query.
 */
using System;
using System.Collections.Generic;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Workflows_GetPromotionApprovalRequirements : WrappedStoredProcedure<StandardDataFactory>
    {
        public Workflows_GetPromotionApprovalRequirements(Int32? Workflow_Id, Int32? Environment_Id)
        {
            base.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Workflow_Id);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
        }
        
        
        /// <summary>
        /// Each row of the procedure's result table is converted to a typed approval-requirement
        /// record, and the whole sequence is returned.
        /// </summary>
        public IEnumerable<Privobex.BuildMaster.Data.Tables.PromotionApprovalRequirements> Execute()
        {
            var sprocResults = base.ExecuteDataTable();
            return sprocResults.AsStrongTyped<Privobex.BuildMaster.Data.Tables.PromotionApprovalRequirements>();
        }
    }
}
