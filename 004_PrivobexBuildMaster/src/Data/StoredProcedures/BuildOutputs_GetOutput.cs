using System;
using System.Data;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the BuildOutputs_GetOutput stored procedure.
    /// </summary>
    public class BuildOutputs_GetOutput : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildOutputs_GetOutput" /> class.
        /// </summary>
        /// <param name="Execution_Id">Value for the Execution_Id parameter.</param>
        /// <param name="Output_Sequence">Value for the Output_Sequence parameter.</param>
        public BuildOutputs_GetOutput(int? Execution_Id, int? Output_Sequence)
        {
            // An output is identified by its execution id together with its sequence number within
            // that execution.
            base.AddParam("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id);
            base.AddParam("@Output_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Output_Sequence);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildOutputs_Extended.
        /// </summary>
        /// <returns>A Privobex.BuildMaster.Data.Tables.BuildOutputs_Extended</returns>
        public Tables.BuildOutputs_Extended Execute()
        {
            var rawResult = this.ExecuteDataTable();
            // Only the first row is returned. The result is null when the execution has no output
            // at that sequence number.
            return rawResult.AsStrongTyped<Tables.BuildOutputs_Extended>().FirstOrDefault();
        }
    }
}
