using System.Collections.Generic;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the Configuration_GetConfiguration stored procedure definition.
    /// </summary>
    public class Configuration_GetConfiguration : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.Configuration> Execute()
        {
            // Loads the full table into memory before wrapping it; use Enumerate to stream rows
            // instead.
            return this.ExecuteDataTable().AsStrongTyped<Tables.Configuration>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates the results using a data reader.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.Configuration> Enumerate()
        {
            // Streams rows through a reader, so enumeration should finish before the connection is
            // disposed.
            return this.ExecuteDataReader<Tables.Configuration>();
        }

    }

}
