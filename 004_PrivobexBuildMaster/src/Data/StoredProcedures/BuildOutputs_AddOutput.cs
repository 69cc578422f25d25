using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the BuildOutputs_AddOutput stored procedure.
    /// </summary>
    public class BuildOutputs_AddOutput : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildOutputs_AddOutput" /> class.
        /// </summary>
        /// <param name="BuildExecution_PlanAction_Id">Value for the BuildExecution_PlanAction_Id parameter.</param>
        /// <param name="Output_Name">Value for the Output_Name parameter.</param>
        /// <param name="Output_Bytes">Value for the Output_Bytes parameter.</param>
        /// <param name="OutputType_Code">Value for the OutputType_Code parameter.</param>
        public BuildOutputs_AddOutput(int? BuildExecution_PlanAction_Id, string Output_Name, byte[] Output_Bytes, string OutputType_Code)
        {
            // Each output row is tied to a plan action within an execution, not directly to the
            // execution.
            base.AddParam("@BuildExecution_PlanAction_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, BuildExecution_PlanAction_Id);
            // Output_Name is limited to 50 ANSI characters.
            base.AddParam("@Output_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Output_Name);
            // Output_Bytes is unbounded binary (-1), so the whole byte array is sent in a single
            // parameter.
            base.AddParam("@Output_Bytes", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, Output_Bytes);
            // OutputType_Code is a fixed one-character ANSI code.
            base.AddParam("@OutputType_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, OutputType_Code);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
