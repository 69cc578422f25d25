using System;
using System.Collections.Generic;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the BuildOutputs_GetOutputs stored procedure.
    /// </summary>
    public class BuildOutputs_GetOutputs : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildOutputs_GetOutputs" /> class.
        /// </summary>
        /// <param name="Execution_Id">Value for the Execution_Id parameter.</param>
        public BuildOutputs_GetOutputs(int? Execution_Id)
        {
            // This returns every output recorded for the execution; there is no paging or row
            // limit here.
            base.AddParam("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildOutputs_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildOutputs_Extended</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildOutputs_Extended> Execute()
        {
            // Execute buffers all the rows into a DataTable, including any output bytes they
            // carry, so a large output stays in memory in full.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Tables.BuildOutputs_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.BuildOutputs_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildOutputs_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildOutputs_Extended> Enumerate()
        {
            // Enumerate reads the rows one at a time through a data reader, which avoids loading
            // all outputs at once.
            return this.ExecuteDataReader<Tables.BuildOutputs_Extended>();
        }
    }
}
