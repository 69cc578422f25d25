/*
 * Creates one instance of a configuration file by calling a stored procedure. The constructor
 * binds six input parameters from its arguments, and Execute runs the procedure once as a
 * non-query. No parameter is InputOutput, so Execute returns nothing.
 */
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_CreateConfigurationFileInstance stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_CreateConfigurationFileInstance : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_CreateConfigurationFileInstance"/> class.
        /// </summary>
        public ConfigurationFiles_CreateConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, int? Environment_Id, string Template_Indicator, string Template_Instance_Name, string TransformType_Code)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            // Instance_Name is bound as a non-Unicode string of size 100. Together with the file
            // id, it forms the key that the update, purge and get-version instance procedures also
            // take.
            this.AddParam("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            // The indicator and code parameters are fixed-length ANSI strings of size 1, so
            // callers pass a one-character string.
            this.AddParam("@Template_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Template_Indicator);
            this.AddParam("@Template_Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Template_Instance_Name);
            this.AddParam("@TransformType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TransformType_Code);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Runs the procedure with the parameters bound in the constructor; nothing is read
            // back afterwards.
            this.ExecuteNonQuery();
        }

    }
}
