using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_PurgeConfigurationFile stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_PurgeConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_PurgeConfigurationFile"/> class.
        /// </summary>
        public ConfigurationFiles_PurgeConfigurationFile(int? ConfigurationFile_Id)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Only the file id is sent; the procedure does all of the removal.
            this.ExecuteNonQuery();
        }

    }
}
