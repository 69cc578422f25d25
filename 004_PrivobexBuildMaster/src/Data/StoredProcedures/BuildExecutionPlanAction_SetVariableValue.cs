/*
 * Wraps a stored procedure call that takes a plan action id, a variable name and a value text. The
 * constructor binds all three as input parameters, and Execute runs the procedure once.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class BuildExecutionPlanAction_SetVariableValue : WrappedStoredProcedure<StandardDataFactory>
    {
        public BuildExecutionPlanAction_SetVariableValue(Int32? BuildExecution_PlanAction_Id, String Variable_Name, String Value_Text)
        {
            base.AddParam("@BuildExecution_PlanAction_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)BuildExecution_PlanAction_Id);
            // Variable names are declared as ANSI strings of length 50, and the value text with
            // length -1.
            base.AddParam("@Variable_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, (object)Variable_Name);
            base.AddParam("@Value_Text", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, (object)Value_Text);
        }
        
        /// <summary>
        /// Runs the procedure with the parameters bound in the constructor. No rows or output
        /// values are read back.
        /// </summary>
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
