using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_GetConfigurationFileDeployments stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_GetConfigurationFileDeployments : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_GetConfigurationFileDeployments"/> class.
        /// </summary>
        public ConfigurationFiles_GetConfigurationFileDeployments(int? Application_Id, int? ConfigurationFile_Id, int? Deployable_Id, string Instance_Name, int? Server_Id, int? File_Count)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
            this.AddParam("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name);
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            // File_Count is passed as given; null leaves any limit to the procedure.
            this.AddParam("@File_Count", DbType.Int32, 0, ParameterDirection.Input, File_Count);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ConfigurationFileDeployments_Extended> Execute()
        {
            // Buffers all rows; Enumerate streams them instead.
            return this.ExecuteDataTable().AsStrongTyped<Tables.ConfigurationFileDeployments_Extended>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates the results using a data reader.
        /// </summary>
        /// <returns>A strongly typed result set.</returns>
        public IEnumerable<Tables.ConfigurationFileDeployments_Extended> Enumerate()
        {
            // Streaming read; consume it before the connection closes.
            return this.ExecuteDataReader<Tables.ConfigurationFileDeployments_Extended>();
        }

    }

}
