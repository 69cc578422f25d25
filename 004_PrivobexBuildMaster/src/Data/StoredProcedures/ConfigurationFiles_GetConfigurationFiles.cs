using System.Collections.Generic;
using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the ConfigurationFiles_GetConfigurationFiles stored procedure definition.
    /// </summary>
    public class ConfigurationFiles_GetConfigurationFiles : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Gets a strongly-typed result set of ConfigurationFiles_GetConfigurationFiles_ConfigurationFilesResult records.
        /// </summary>
        public sealed class ConfigurationFiles_GetConfigurationFiles_Output
        {
            private DataSet dataSet;
            internal ConfigurationFiles_GetConfigurationFiles_Output(DataSet dataSet)
            {
                this.dataSet = dataSet;
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFiles_ConfigurationFiles_ExtendedResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFiles_Extended> ConfigurationFiles_Extended
            {
                // Key must match the first entry in the Execute list.
                get { return this.dataSet.Tables["ConfigurationFiles_Extended"].AsStrongTyped<Tables.ConfigurationFiles_Extended>(); }
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFiles_ConfigurationFileInstances_ExtendedResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileInstances_Extended> ConfigurationFileInstances_Extended
            {
                get { return this.dataSet.Tables["ConfigurationFileInstances_Extended"].AsStrongTyped<Tables.ConfigurationFileInstances_Extended>(); }
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFiles_ConfigurationFileVersions_CombinedResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileVersions_Combined> ConfigurationFileVersions_Combined
            {
                // The include flags passed to the procedure decide what this set holds.
                get { return this.dataSet.Tables["ConfigurationFileVersions_Combined"].AsStrongTyped<Tables.ConfigurationFileVersions_Combined>(); }
            }
            /// <summary>
            /// Gets a list of ConfigurationFiles_GetConfigurationFiles_ConfigurationFileVersions_ModifiedInstancesResult records.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileVersions_ModifiedInstances> ConfigurationFileVersions_ModifiedInstances
            {
                get { return this.dataSet.Tables["ConfigurationFileVersions_ModifiedInstances"].AsStrongTyped<Tables.ConfigurationFileVersions_ModifiedInstances>(); }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationFiles_GetConfigurationFiles"/> class.
        /// </summary>
        public ConfigurationFiles_GetConfigurationFiles(int? Application_Id, int? Deployable_Id, string IncludeInactive_Indicator, string IncludeInstances_Indicator, string IncludeVersions_Indicator)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id);
            // Three independent one-character flags choose which related data the procedure adds
            // to the result sets.
            this.AddParam("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator);
            this.AddParam("@IncludeInstances_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInstances_Indicator);
            this.AddParam("@IncludeVersions_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeVersions_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        /// <returns>A strongly typed result set consisting of multiple tables.</returns>
        public ConfigurationFiles_GetConfigurationFiles_Output Execute()
        {
            // Same four result-set names and order as ConfigurationFiles_GetConfigurationFile; the
            // properties above depend on both.
            return new ConfigurationFiles_GetConfigurationFiles_Output(this.ExecuteDataSet(new[] { "ConfigurationFiles_Extended", "ConfigurationFileInstances_Extended", "ConfigurationFileVersions_Combined", "ConfigurationFileVersions_ModifiedInstances" }));
        }

    }
}
