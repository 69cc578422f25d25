/*
 * Updates an existing configuration file through a stored procedure. The constructor binds the id
 * and five new field values as input-only parameters, and Execute runs them as a non-query with no
 * return value.
 */
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_UpdateConfigurationFile stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_UpdateConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_UpdateConfigurationFile"/> class.
        /// </summary>
        public ConfigurationFiles_UpdateConfigurationFile(int? ConfigurationFile_Id, string Active_Indicator, string ConfigurationFile_Name, string FilePath_Text, string Description_Text, int? Deployable_Id)
        {
            // The id is input-only here, whereas in the create procedure the same parameter is
            // InputOutput and carries the new id back.
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            this.AddParam("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator);
            // The name is bound as Unicode DbType.String of size 100, while the file path is ANSI;
            // both match their types in the create procedure.
            this.AddParam("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name);
            this.AddParam("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text);
            // A size of -1 marks the description as unbounded Unicode text.
            this.AddParam("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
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
