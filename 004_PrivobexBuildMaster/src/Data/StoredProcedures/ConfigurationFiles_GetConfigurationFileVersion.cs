using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_GetConfigurationFileVersion stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_GetConfigurationFileVersion : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_GetConfigurationFileVersion"/> class.
        /// </summary>
        public ConfigurationFiles_GetConfigurationFileVersion(int? ConfigurationFile_Id, string Instance_Name, int? Version_Number)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            this.AddParam("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name);
            // The version number is passed as given; null leaves its handling to the procedure.
            this.AddParam("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ConfigurationFileVersions_Extended> Execute()
        {
            // Loads the whole table at once.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ConfigurationFileVersions_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates the results using a data reader.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ConfigurationFileVersions_Extended> Enumerate()
        {
            // Streams rows; finish enumerating while the connection is open.
            return this.ExecuteDataReader<Tables.ConfigurationFileVersions_Extended>();
        }

    }
}
