using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_FillVersionGaps stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_FillVersionGaps : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_FillVersionGaps"/> class.
        /// </summary>
        public ConfigurationFiles_FillVersionGaps(int? ConfigurationFile_Id)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Only the file id is sent; any work on individual versions is done inside the
            // procedure.
            this.ExecuteNonQuery();
        }

    }
}
