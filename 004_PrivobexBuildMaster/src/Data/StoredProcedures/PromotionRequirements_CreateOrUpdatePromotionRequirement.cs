/*
 * Sends a promotion requirement's workflow, environment, sequence, name, description and
 * configuration to a stored procedure and returns a sequence number. The sequence is bound as an
 * input-output parameter. Execute runs the procedure, then returns that parameter's value as read
 * after the call.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class PromotionRequirements_CreateOrUpdatePromotionRequirement : WrappedStoredProcedure<StandardDataFactory>
    {
        public PromotionRequirements_CreateOrUpdatePromotionRequirement(Int32? Workflow_Id, Int32? Environment_Id, Int32? PromotionRequirement_Sequence, String PromotionRequirement_Name, String PromotionRequirement_Description, String PromotionRequirement_Configuration)
        {
            base.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Workflow_Id);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            // Bound as InputOutput so the value the procedure writes back can be read afterward.
            // The caller's value, possibly null, goes in as the input.
            base.AddParam("@PromotionRequirement_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, (object)PromotionRequirement_Sequence);
            base.AddParam("@PromotionRequirement_Name", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Name);
            base.AddParam("@PromotionRequirement_Description", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Description);
            base.AddParam("@PromotionRequirement_Configuration", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Configuration);
        }

        public Int32? PromotionRequirement_Sequence
        {
            get
            {
                // Reads the bound parameter, so it carries the procedure's value only after
                // Execute.
                return base.GetParamVal<Int32?>("@PromotionRequirement_Sequence");
            }
        }
        
        public Int32? Execute()
        {
            base.ExecuteNonQuery();
            // This read must follow ExecuteNonQuery, because the output value exists only once the
            // procedure has run.
            return this.PromotionRequirement_Sequence;
        }
    }
}
