/*
 * Wraps stored procedures for configuration files, their instances, versions and deployments, plus
 * one configuration-value setter, as typed methods on the data context. Each method builds an
 * array of GenericDbParameter objects in a fixed order, with an explicit DbType and size for every
 * argument. It then passes that array and the procedure name to one of the context's execute
 * helpers. Most procedures have a synchronous and an asynchronous method with identical parameter
 * arrays, so a change to one must be copied to the other. The create and deploy methods return a
 * new id read back by array index from an InputOutput parameter, and the whole-file readers unpack
 * four result sets, in a fixed order, into an Outputs object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Sets a configuration value by key through Configuration_SetValue, and only an
            /// asynchronous form exists here. The key is a non-Unicode string of up to 200
            /// characters. The value is Unicode with size -1, the ADO.NET convention for a
            /// MAX-length type.
            /// </summary>
            public Task Configuration_SetValueAsync(string Key_Name, string Value_Text)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Key_Name", DbType.AnsiString, 200, ParameterDirection.Input, Key_Name),
                    new GenericDbParameter("@Value_Text", DbType.String, -1, ParameterDirection.Input, Value_Text)
                };
                return ExecuteNonQueryAsync("Configuration_SetValue", procParams);
            }

            /// <summary>
            /// Inserts a configuration file and returns the id the procedure writes back, or null
            /// if it writes back DBNull. Application_Id and Deployable_Id are both forwarded as
            /// given, including null, so which of them is required is decided in the database. The
            /// optional ConfigurationFile_Id is sent in as the starting value of the InputOutput
            /// parameter.
            /// </summary>
            public int? ConfigurationFiles_CreateConfigurationFile(
                int? Application_Id,
                int? Deployable_Id,
                string FilePath_Text,
                string ConfigurationFile_Name,
                string Description_Text,
                int? ConfigurationFile_Id = null)
            {
                // Array order matters because the id is read back by position, so
                // @ConfigurationFile_Id must stay at index 5. The path is non-Unicode up to 500
                // characters, the name is Unicode up to 100, and the description is Unicode with
                // size -1.
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text),
                    new GenericDbParameter("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFile_Id)
                };
                // The call's own return value is not used; the only result taken is the value left
                // in the InputOutput parameter.
                ExecuteNonQuery("ConfigurationFiles_CreateConfigurationFile", procParams);

                // DBNull means no id came back and is mapped to null. Otherwise the cast unboxes
                // the object, which in C# works only for a boxed Int32: a boxed 42 becomes 42, but
                // a boxed Int64 would throw InvalidCastException.
                return procParams[5].Value == DBNull.Value ? (int?)null : (int?)procParams[5].Value;
            }

            public Task<int?> ConfigurationFiles_CreateConfigurationFileAsync(
                int? Application_Id,
                int? Deployable_Id,
                string FilePath_Text,
                string ConfigurationFile_Name,
                string Description_Text,
                int? ConfigurationFile_Id = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text),
                    new GenericDbParameter("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFile_Id)
                };
                // The 5 here is the same position the synchronous method reads, so adding or
                // reordering parameters means updating this index too.
                return ExecuteScalarAsync<int?>("ConfigurationFiles_CreateConfigurationFile", procParams, 5);
            }

            /// <summary>
            /// Adds a named instance of an existing configuration file; every argument is forwarded
            /// unchanged, without checks here, and nothing is returned to the caller.
            /// </summary>
            public void ConfigurationFiles_CreateConfigurationFileInstance(
                int? ConfigurationFile_Id,
                string Instance_Name,
                int? Environment_Id,
                YNIndicator? Template_Indicator,
                string Template_Instance_Name,
                string TransformType_Code,
                string EditorType_Code)
            {
                // A null Template_Indicator is sent as null; otherwise its enum ToString() text
                // goes into a one-character fixed-length field. TransformType_Code and
                // EditorType_Code also use one-character fixed-length fields, so all three must be
                // single characters. Instance names are non-Unicode, up to 100 characters.
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Template_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Template_Indicator.HasValue ? Template_Indicator.GetValueOrDefault().ToString() : null),
                    new GenericDbParameter("@Template_Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Template_Instance_Name),
                    new GenericDbParameter("@TransformType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TransformType_Code),
                    new GenericDbParameter("@EditorType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EditorType_Code)
                };
                ExecuteNonQuery("ConfigurationFiles_CreateConfigurationFileInstance", procParams);
            }

            /// <summary>
            /// Asynchronous form of the instance insert; its parameter array must stay identical to
            /// the synchronous one.
            /// </summary>
            public Task ConfigurationFiles_CreateConfigurationFileInstanceAsync(
                int? ConfigurationFile_Id,
                string Instance_Name,
                int? Environment_Id,
                YNIndicator? Template_Indicator,
                string Template_Instance_Name,
                string TransformType_Code,
                string EditorType_Code)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Template_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Template_Indicator.HasValue ? Template_Indicator.GetValueOrDefault().ToString() : null),
                    new GenericDbParameter("@Template_Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Template_Instance_Name),
                    new GenericDbParameter("@TransformType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TransformType_Code),
                    new GenericDbParameter("@EditorType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EditorType_Code)
                };
                return ExecuteNonQueryAsync("ConfigurationFiles_CreateConfigurationFileInstance", procParams);
            }

            /// <summary>
            /// Stores versions for a configuration file from XML text plus a comma-separated list
            /// of release numbers. Both are parsed inside the procedure, so the expected XML shape
            /// and list format are defined there, not here.
            /// </summary>
            public void ConfigurationFiles_CreateConfigurationFileVersions(
                int? ConfigurationFile_Id,
                string ConfigurationFiles_Xml,
                string ReleaseNumbers_Csv)
            {
                // The XML string is sent with DbType.Xml and size 0. ReleaseNumbers_Csv is
                // non-Unicode with size -1, so no length limit is applied on this side.
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@ConfigurationFiles_Xml", DbType.Xml, 0, ParameterDirection.Input, ConfigurationFiles_Xml),
                    new GenericDbParameter("@ReleaseNumbers_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ReleaseNumbers_Csv)
                };
                ExecuteNonQuery("ConfigurationFiles_CreateConfigurationFileVersions", procParams);
            }

            /// <summary>
            /// Asynchronous form of the version insert, with identical parameters.
            /// </summary>
            public Task ConfigurationFiles_CreateConfigurationFileVersionsAsync(
                int? ConfigurationFile_Id,
                string ConfigurationFiles_Xml,
                string ReleaseNumbers_Csv)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@ConfigurationFiles_Xml", DbType.Xml, 0, ParameterDirection.Input, ConfigurationFiles_Xml),
                    new GenericDbParameter("@ReleaseNumbers_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ReleaseNumbers_Csv)
                };
                return ExecuteNonQueryAsync("ConfigurationFiles_CreateConfigurationFileVersions", procParams);
            }

            /// <summary>
            /// Records a deployment of one version of a configuration file instance to a server
            /// path, with the user name and execution id passed through. It returns the new
            /// deployment id from the InputOutput parameter, or null for DBNull.
            /// </summary>
            public int? ConfigurationFiles_DeployConfigurationFile(
                int? Execution_Id,
                int? ConfigurationFile_Id,
                string Instance_Name,
                int? Version_Number,
                int? Server_Id,
                string DeployedTo_Path,
                string DeployedBy_User_Name,
                int? ConfigurationFileDeployment_Id = null)
            {
                // Index 7 is @ConfigurationFileDeployment_Id; inserting a parameter before it
                // would make the read below return some other parameter's value. The path is
                // limited to 500 and the user name to 255 non-Unicode characters.
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@DeployedTo_Path", DbType.AnsiString, 500, ParameterDirection.Input, DeployedTo_Path),
                    new GenericDbParameter("@DeployedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, DeployedBy_User_Name),
                    new GenericDbParameter("@ConfigurationFileDeployment_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFileDeployment_Id)
                };
                ExecuteNonQuery("ConfigurationFiles_DeployConfigurationFile", procParams);

                // Uses the same DBNull-to-null and unboxing rule as the create method, so a
                // non-Int32 value throws instead of being converted.
                return procParams[7].Value == DBNull.Value ? (int?)null : (int?)procParams[7].Value;
            }

            /// <summary>
            /// Asynchronous form of the deployment record; it passes index 7 to ExecuteScalarAsync,
            /// matching the position the synchronous method reads.
            /// </summary>
            public Task<int?> ConfigurationFiles_DeployConfigurationFileAsync(
                int? Execution_Id,
                int? ConfigurationFile_Id,
                string Instance_Name,
                int? Version_Number,
                int? Server_Id,
                string DeployedTo_Path,
                string DeployedBy_User_Name,
                int? ConfigurationFileDeployment_Id = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@DeployedTo_Path", DbType.AnsiString, 500, ParameterDirection.Input, DeployedTo_Path),
                    new GenericDbParameter("@DeployedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, DeployedBy_User_Name),
                    new GenericDbParameter("@ConfigurationFileDeployment_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFileDeployment_Id)
                };
                return ExecuteScalarAsync<int?>("ConfigurationFiles_DeployConfigurationFile", procParams, 7);
            }

            /// <summary>
            /// Runs ConfigurationFiles_FillVersionGaps for one configuration file; all of the
            /// effect lives in the procedure and nothing is returned.
            /// </summary>
            public void ConfigurationFiles_FillVersionGaps(int? ConfigurationFile_Id)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id)
                };
                ExecuteNonQuery("ConfigurationFiles_FillVersionGaps", procParams);
            }

            /// <summary>
            /// Asynchronous form of the gap fill.
            /// </summary>
            public Task ConfigurationFiles_FillVersionGapsAsync(int? ConfigurationFile_Id)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id)
                };
                return ExecuteNonQueryAsync("ConfigurationFiles_FillVersionGaps", procParams);
            }

            /// <summary>
            /// Loads one configuration file together with its instances and versions.
            /// IncludeInactiveInstances_Indicator defaults to null, which is sent as a database
            /// null rather than as any enum value, so the procedure decides the default.
            /// </summary>
            public Outputs.ConfigurationFiles_GetConfigurationFile ConfigurationFiles_GetConfigurationFile(
                int? ConfigurationFile_Id,
                YNIndicator? IncludeInactiveInstances_Indicator = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@IncludeInactiveInstances_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactiveInstances_Indicator.HasValue ? IncludeInactiveInstances_Indicator.GetValueOrDefault().ToString() : null)
                };

                // The Outputs object is created before execution so it can be filled one set at a
                // time while the results are open.
                var outputs = new Outputs.ConfigurationFiles_GetConfigurationFile();
                // The using block disposes the result wrapper only after all four sets are read.
                // Because the lists are already built by then, outputs stays usable after
                // disposal.
                using (var results = Execute("ConfigurationFiles_GetConfigurationFile", procParams))
                {
                    // Result sets are read strictly in the order the procedure returns them:
                    // files, instances, combined versions, then modified instances. ToList pulls
                    // every row of the current set before NextResult moves on, so reordering these
                    // lines, or the procedure's selects, would map rows to the wrong table type.
                    outputs.ConfigurationFiles_Extended = StrongDataReader.Read<Data.Tables.ConfigurationFiles_Extended>(results).ToList(); results.Reader.NextResult();
                    outputs.ConfigurationFileInstances_Extended = StrongDataReader.Read<Data.Tables.ConfigurationFileInstances_Extended>(results).ToList(); results.Reader.NextResult();
                    outputs.ConfigurationFileVersions_Combined = StrongDataReader.Read<Data.Tables.ConfigurationFileVersions_Combined>(results).ToList(); results.Reader.NextResult();
                    outputs.ConfigurationFileVersions_ModifiedInstances = StrongDataReader.Read<Data.Tables.ConfigurationFileVersions_ModifiedInstances>(results).ToList(); results.Reader.NextResult();
                }

                return outputs;
            }

            /// <summary>
            /// Asynchronous form of the single-file load; it reads the same four sets in the same
            /// order, awaiting each read and each advance.
            /// </summary>
            public async Task<Outputs.ConfigurationFiles_GetConfigurationFile> ConfigurationFiles_GetConfigurationFileAsync(
                int? ConfigurationFile_Id,
                YNIndicator? IncludeInactiveInstances_Indicator = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@IncludeInactiveInstances_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactiveInstances_Indicator.HasValue ? IncludeInactiveInstances_Indicator.GetValueOrDefault().ToString() : null)
                };

                var outputs = new Outputs.ConfigurationFiles_GetConfigurationFile();
                // ConfigureAwait(false) on each await resumes without the caller's synchronization
                // context, which avoids deadlocks when a caller blocks on this task under a
                // single-threaded context.
                using (var results = await ExecuteAsync("ConfigurationFiles_GetConfigurationFile", procParams).ConfigureAwait(false))
                {
                    // NextResultAsync is awaited only after ReadAllAsync has finished, so each set
                    // is fully read before the reader advances.
                    outputs.ConfigurationFiles_Extended = await StrongDataReader.ReadAllAsync<Data.Tables.ConfigurationFiles_Extended>(results).ConfigureAwait(false); await results.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.ConfigurationFileInstances_Extended = await StrongDataReader.ReadAllAsync<Data.Tables.ConfigurationFileInstances_Extended>(results).ConfigureAwait(false); await results.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.ConfigurationFileVersions_Combined = await StrongDataReader.ReadAllAsync<Data.Tables.ConfigurationFileVersions_Combined>(results).ConfigureAwait(false); await results.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.ConfigurationFileVersions_ModifiedInstances = await StrongDataReader.ReadAllAsync<Data.Tables.ConfigurationFileVersions_ModifiedInstances>(results).ConfigureAwait(false); await results.Reader.NextResultAsync().ConfigureAwait(false);
                }

                return outputs;
            }

            /// <summary>
            /// Lists deployment records filtered by application and, optionally, by configuration
            /// file, deployable, instance name and server, with each null filter sent as a database
            /// null. File_Count is another input, and its effect is defined by the procedure.
            /// </summary>
            public IEnumerable<Data.Tables.ConfigurationFileDeployments_Extended> ConfigurationFiles_GetConfigurationFileDeployments(
                int? Application_Id,
                int? ConfigurationFile_Id = null,
                int? Deployable_Id = null,
                string Instance_Name = null,
                int? Server_Id = null,
                int? File_Count = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@File_Count", DbType.Int32, 0, ParameterDirection.Input, File_Count)
                };
                // The synchronous form returns an IEnumerable from EnumerateTable, while the
                // asynchronous form returns an IList, so only the latter is certain to be a built
                // collection.
                return EnumerateTable<Data.Tables.ConfigurationFileDeployments_Extended>("ConfigurationFiles_GetConfigurationFileDeployments", procParams);
            }

            /// <summary>
            /// Asynchronous form of the deployment listing, with the same parameters, returning the
            /// rows as an IList.
            /// </summary>
            public Task<IList<Data.Tables.ConfigurationFileDeployments_Extended>> ConfigurationFiles_GetConfigurationFileDeploymentsAsync(
                int? Application_Id,
                int? ConfigurationFile_Id = null,
                int? Deployable_Id = null,
                string Instance_Name = null,
                int? Server_Id = null,
                int? File_Count = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@File_Count", DbType.Int32, 0, ParameterDirection.Input, File_Count)
                };
                return ExecuteTableAsync<Data.Tables.ConfigurationFileDeployments_Extended>("ConfigurationFiles_GetConfigurationFileDeployments", procParams);
            }

            /// <summary>
            /// Lists configuration file instances, optionally narrowed by application, deployable
            /// or active state; all three default to null and are then sent as database nulls.
            /// </summary>
            public IEnumerable<Data.Tables.ConfigurationFileInstances_Extended> ConfigurationFiles_GetConfigurationFileInstances(
                int? Application_Id = null,
                int? Deployable_Id = null,
                YNIndicator? Active_Indicator = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator.HasValue ? Active_Indicator.GetValueOrDefault().ToString() : null)
                };
                return EnumerateTable<Data.Tables.ConfigurationFileInstances_Extended>("ConfigurationFiles_GetConfigurationFileInstances", procParams);
            }

            /// <summary>
            /// Asynchronous form of the instance listing, returning an IList instead of an
            /// IEnumerable.
            /// </summary>
            public Task<IList<Data.Tables.ConfigurationFileInstances_Extended>> ConfigurationFiles_GetConfigurationFileInstancesAsync(
                int? Application_Id = null,
                int? Deployable_Id = null,
                YNIndicator? Active_Indicator = null)
            {
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator.HasValue ? Active_Indicator.GetValueOrDefault().ToString() : null)
                };
                return ExecuteTableAsync<Data.Tables.ConfigurationFileInstances_Extended>("ConfigurationFiles_GetConfigurationFileInstances", procParams);
            }

            /// <summary>
            /// Loads configuration files for an application or deployable, with three indicators
            /// covering inactive files, instances and versions, and has only a synchronous form. It
            /// reads the same four result sets, in the same order and into the same table types, as
            /// ConfigurationFiles_GetConfigurationFile, but stores them in its own Outputs type.
            /// </summary>
            public Outputs.ConfigurationFiles_GetConfigurationFiles ConfigurationFiles_GetConfigurationFiles(
                int? Application_Id = null,
                int? Deployable_Id = null,
                YNIndicator? IncludeInactive_Indicator = null,
                YNIndicator? IncludeInstances_Indicator = null,
                YNIndicator? IncludeVersions_Indicator = null)
            {
                // Each indicator is null when not supplied and otherwise its enum text in a
                // one-character field. The reading code below ignores these values and reads all
                // four sets either way.
                var procParams = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator.HasValue ? IncludeInactive_Indicator.GetValueOrDefault().ToString() : null),
                    new GenericDbParameter("@IncludeInstances_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInstances_Indicator.HasValue ? IncludeInstances_Indicator.GetValueOrDefault().ToString() : null),
                    new GenericDbParameter("@IncludeVersions_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeVersions_Indicator.HasValue ? IncludeVersions_Indicator.GetValueOrDefault().ToString() : null)
                };

                var outputs = new Outputs.ConfigurationFiles_GetConfigurationFiles();
                using (var results = Execute("ConfigurationFiles_GetConfigurationFiles", procParams))
                {
                    // The set order is fixed as in the single-file load: files, instances,
                    // combined versions, then modified instances, each finished by ToList before
                    // NextResult advances.
                    outputs.ConfigurationFiles_Extended = StrongDataReader.Read<Data.Tables.ConfigurationFiles_Extended>(results).ToList(); results.Reader.NextResult();
                    outputs.ConfigurationFileInstances_Extended = StrongDataReader.Read<Data.Tables.ConfigurationFileInstances_Extended>(results).ToList(); results.Reader.NextResult();
                    outputs.ConfigurationFileVersions_Combined = StrongDataReader.Read<Data.Tables.ConfigurationFileVersions_Combined>(results).ToList(); results.Reader.NextResult();
                    outputs.ConfigurationFileVersions_ModifiedInstances = StrongDataReader.Read<Data.Tables.ConfigurationFileVersions_ModifiedInstances>(results).ToList(); results.Reader.NextResult();
                }

                return outputs;
            }
        }
    }
}
