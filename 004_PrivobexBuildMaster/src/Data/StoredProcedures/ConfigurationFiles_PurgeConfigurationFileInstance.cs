using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_PurgeConfigurationFileInstance stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_PurgeConfigurationFileInstance : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_PurgeConfigurationFileInstance"/> class.
        /// </summary>
        public ConfigurationFiles_PurgeConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, string UnlinkTemplate_Indicator)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            this.AddParam("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name);
            // One-character flag passed to the procedure along with the instance being purged.
            this.AddParam("@UnlinkTemplate_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, UnlinkTemplate_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }

    }
}
