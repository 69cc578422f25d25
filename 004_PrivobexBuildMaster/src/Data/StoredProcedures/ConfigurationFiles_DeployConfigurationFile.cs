using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_DeployConfigurationFile stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_DeployConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a number indicating the @ConfigurationFileDeployment_Id parameter value.
        /// </summary>
        public int? ConfigurationFileDeployment_Id
        {
            get { return this.GetParamVal<int?>("@ConfigurationFileDeployment_Id"); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_DeployConfigurationFile"/> class.
        /// </summary>
        public ConfigurationFiles_DeployConfigurationFile(int? ConfigurationFileDeployment_Id, int? Execution_Id, int? ConfigurationFile_Id, string Instance_Name, int? Version_Number, int? Server_Id, string DeployedTo_Path, string DeployedBy_User_Name)
        {
            // InputOutput: the procedure writes the new deployment record id back here, and
            // Execute returns it.
            this.AddParam("@ConfigurationFileDeployment_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFileDeployment_Id);
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            this.AddParam("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name);
            this.AddParam("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number);
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            this.AddParam("@DeployedTo_Path", DbType.AnsiString, 500, ParameterDirection.Input, DeployedTo_Path);
            // User names are limited to 255 ANSI characters, the same as in
            // Dashboards_CreateDashboard.
            this.AddParam("@DeployedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, DeployedBy_User_Name);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A number indicating the @ConfigurationFileDeployment_Id parameter value.</returns>
        public int? Execute()
        {
            this.ExecuteNonQuery();
            // The id is available only after the call has run.
            return this.ConfigurationFileDeployment_Id;
        }

    }
}
