using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_GetConfigurationFileInstances stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_GetConfigurationFileInstances : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_GetConfigurationFileInstances"/> class.
        /// </summary>
        public ConfigurationFiles_GetConfigurationFileInstances(int? Application_Id, int? Deployable_Id, string Active_Indicator)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
            // A one-character flag selects active or inactive instances; null leaves the choice to
            // the procedure.
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ConfigurationFileInstances_Extended> Execute()
        {
            // Materializes the full table before returning.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ConfigurationFileInstances_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates the results using a data reader.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ConfigurationFileInstances_Extended> Enumerate()
        {
            // Reader-backed enumeration, not buffered.
            return this.ExecuteDataReader<Tables.ConfigurationFileInstances_Extended>();
        }

    }

}
