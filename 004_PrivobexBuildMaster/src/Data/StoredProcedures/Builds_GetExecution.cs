using System;
using System.Collections.Generic;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_GetExecution stored procedure.
    /// </summary>
    public class Builds_GetExecution : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_GetExecution" /> class.
        /// </summary>
        /// <param name="Execution_Id">Value for the Execution_Id parameter.</param>
        public Builds_GetExecution(int? Execution_Id)
        {
            // Only the execution id is needed here; the build it belongs to is not part of the
            // lookup.
            base.AddParam("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildExecutions_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildExecutions_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildExecutions_Extended> Execute()
        {
            // The result is mapped as a sequence, so callers must take the first row themselves;
            // an unknown id gives an empty sequence.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Tables.BuildExecutions_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.BuildExecutions_Extended.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildExecutions_Extended.</returns>
        public System.Collections.Generic.IEnumerable<Tables.BuildExecutions_Extended> Enumerate()
        {
            // Enumerate reads the same rows as Execute, through a data reader.
            return this.ExecuteDataReader<Tables.BuildExecutions_Extended>();
        }
    }
}
