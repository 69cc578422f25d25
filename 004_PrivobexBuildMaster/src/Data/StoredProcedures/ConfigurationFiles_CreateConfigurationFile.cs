using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_CreateConfigurationFile stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_CreateConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a number indicating the @ConfigurationFile_Id parameter value.
        /// </summary>
        public int? ConfigurationFile_Id
        {
            get { return this.GetParamVal<int?>("@ConfigurationFile_Id"); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_CreateConfigurationFile"/> class.
        /// </summary>
        public ConfigurationFiles_CreateConfigurationFile(int? ConfigurationFile_Id, int? Deployable_Id, string FilePath_Text, string ConfigurationFile_Name, string Description_Text)
        {
            // InputOutput: the procedure writes the id of the created file back into this
            // parameter, which Execute then returns.
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFile_Id);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
            this.AddParam("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text);
            // Name and description are Unicode, unlike the ANSI file path, so non-ASCII characters
            // survive only in these two.
            this.AddParam("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name);
            this.AddParam("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A number indicating the @ConfigurationFile_Id parameter value.</returns>
        public int? Execute()
        {
            this.ExecuteNonQuery();
            // Read after ExecuteNonQuery so the id filled in by the procedure is returned.
            return this.ConfigurationFile_Id;
        }

    }
}
