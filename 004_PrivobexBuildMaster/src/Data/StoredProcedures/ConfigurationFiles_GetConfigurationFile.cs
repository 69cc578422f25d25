using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_GetConfigurationFile stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_GetConfigurationFile : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a strongly-typed result set of ConfigurationFiles_GetConfigurationFile_ConfigurationFilesResult records.
        /// </summary>
        public sealed class ConfigurationFiles_GetConfigurationFile_Output
        {
            private DataSet dataSet;
            internal ConfigurationFiles_GetConfigurationFile_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFile_ConfigurationFiles_ExtendedResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFiles_Extended> ConfigurationFiles_Extended
            {
                // Key must match the first name given in Execute.
                get { return this.dataSet.Tables["ConfigurationFiles_Extended"].AsStrongTyped<Tables.ConfigurationFiles_Extended>(); }
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFile_ConfigurationFileInstances_ExtendedResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileInstances_Extended> ConfigurationFileInstances_Extended
            {
                get { return this.dataSet.Tables["ConfigurationFileInstances_Extended"].AsStrongTyped<Tables.ConfigurationFileInstances_Extended>(); }
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFile_ConfigurationFileVersions_CombinedResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileVersions_Combined> ConfigurationFileVersions_Combined
            {
                // Read by name from the data set filled in Execute; a missing set makes the lookup
                // return null.
                get { return this.dataSet.Tables["ConfigurationFileVersions_Combined"].AsStrongTyped<Tables.ConfigurationFileVersions_Combined>(); }
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFile_ConfigurationFileVersions_ModifiedInstancesResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileVersions_ModifiedInstances> ConfigurationFileVersions_ModifiedInstances
            {
                // Fourth name in the Execute list.
                get { return this.dataSet.Tables["ConfigurationFileVersions_ModifiedInstances"].AsStrongTyped<Tables.ConfigurationFileVersions_ModifiedInstances>(); }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_GetConfigurationFile"/> class.
        /// </summary>
        public ConfigurationFiles_GetConfigurationFile(int? ConfigurationFile_Id, string IncludeInactiveInstances_Indicator)
        {
            this.AddParam("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id);
            // One-character flag passed to the procedure.
            this.AddParam("@IncludeInactiveInstances_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactiveInstances_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set consisting of multiple tables.</returns>
        public ConfigurationFiles_GetConfigurationFile_Output Execute()
        {
            // Four result sets, named in return order; if the procedure's set order changes, each
            // property reads the wrong table.
            return new ConfigurationFiles_GetConfigurationFile_Output(this.ExecuteDataSet(new[] { "ConfigurationFiles_Extended", "ConfigurationFileInstances_Extended", "ConfigurationFileVersions_Combined", "ConfigurationFileVersions_ModifiedInstances" }));
        }

    }
}
