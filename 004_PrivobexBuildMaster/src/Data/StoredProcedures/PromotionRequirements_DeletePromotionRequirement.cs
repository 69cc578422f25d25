/*
 * Runs a stored procedure that takes a workflow id, an environment id and a sequence. These are
 * the same three values that pick out one requirement in the single-requirement query. Nothing is
 * read back.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class PromotionRequirements_DeletePromotionRequirement : WrappedStoredProcedure<StandardDataFactory>
    {
        public PromotionRequirements_DeletePromotionRequirement(Int32? Workflow_Id, Int32? Environment_Id, Int32? PromotionRequirement_Sequence)
        {
            base.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Workflow_Id);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            // Here the sequence is a plain input, unlike the create-or-update call, where it is
            // also written back.
            base.AddParam("@PromotionRequirement_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Sequence);
        }
        
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
