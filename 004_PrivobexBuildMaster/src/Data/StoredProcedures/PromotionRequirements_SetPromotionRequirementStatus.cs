/*
 * Stores a status for one requirement of one build and environment. The constructor binds the five
 * values that identify it, as the status query does, plus a status code, a description and a
 * configuration string. Execute runs the procedure without reading anything back.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class PromotionRequirements_SetPromotionRequirementStatus : WrappedStoredProcedure<StandardDataFactory>
    {
        public PromotionRequirements_SetPromotionRequirementStatus(Int32? Application_Id, String Release_Number, String Build_Number, Int32? Environment_Id, Int32? PromotionRequirement_Sequence, String PromotionRequirementStatus_Code, String PromotionRequirementStatus_Description, String PromotionRequirementState_Configuration)
        {
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, (object)Build_Number);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            base.AddParam("@PromotionRequirement_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)PromotionRequirement_Sequence);
            // The status code is fixed-length ANSI of size 1, so it carries a single-character
            // code.
            base.AddParam("@PromotionRequirementStatus_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, (object)PromotionRequirementStatus_Code);
            // The description and the configuration are unbounded ANSI strings (length -1). The
            // last parameter is named State_Configuration, not Status, and that exact spelling
            // must match the procedure's parameter.
            base.AddParam("@PromotionRequirementStatus_Description", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)PromotionRequirementStatus_Description);
            base.AddParam("@PromotionRequirementState_Configuration", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)PromotionRequirementState_Configuration);
        }
        
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
