using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_CreateConfigurationFileVersions stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_CreateConfigurationFileVersions : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_CreateConfigurationFileVersions"/> class.
        /// </summary>
        public ConfigurationFiles_CreateConfigurationFileVersions(int? ConfigurationFile_Id, string ConfigurationFiles_Xml, string ReleaseNumbers_Csv)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            // Sent as SQL XML; the size is not used for this type.
            this.AddParam("@ConfigurationFiles_Xml", DbType.Xml, 0, ParameterDirection.Input, ConfigurationFiles_Xml);
            // Release numbers are passed as one comma-separated string of unbounded length rather
            // than as separate parameters.
            this.AddParam("@ReleaseNumbers_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ReleaseNumbers_Csv);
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
