/*
 * Wraps the stored procedures for configuration files in typed methods on DB.Context. One method
 * reads four result sets into a single output object, two pairs look up file versions, and the
 * rest import, purge and update files, their instances and their versions. Each method builds an
 * array of named, typed GenericDbParameter values and passes it with the procedure name to a
 * shared executor on the context. Most operations come as a synchronous and asynchronous pair that
 * build identical arrays, so a signature change must be made in both. Nullable ids and strings are
 * passed as given, and YNIndicator values are sent as their ToString text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;
namespace Privobex.BuildMaster.Data
{
    partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Runs ConfigurationFiles_GetConfigurationFiles and returns all four result sets it
            /// reads, bundled into one Outputs object. All five filters are optional, and an unset
            /// one passes null as its parameter value. Each await uses ConfigureAwait(false), so
            /// continuations do not return to the caller's synchronization context.
            /// </summary>
            public async Task<Outputs.ConfigurationFiles_GetConfigurationFiles> ConfigurationFiles_GetConfigurationFilesAsync(int? Application_Id = null, int? Deployable_Id = null, YNIndicator? IncludeInactive_Indicator = null, YNIndicator? IncludeInstances_Indicator = null, YNIndicator? IncludeVersions_Indicator = null)
            {
                // The two ids go as Int32 with size 0. The three indicators go as fixed-length
                // ANSI strings of length 1, and a null indicator becomes a null value through the
                // null-conditional ToString.
                var parameters = new []
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString()),
                    new GenericDbParameter("@IncludeInstances_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInstances_Indicator?.ToString()),
                    new GenericDbParameter("@IncludeVersions_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeVersions_Indicator?.ToString())
                };
                // The output object is created before the call so that each result set can be
                // assigned to its own property as soon as it is read. If ExecuteAsync or any read
                // throws, the exception propagates and no partly filled object is returned.
                var __result = new Outputs.ConfigurationFiles_GetConfigurationFiles();
                // The using block disposes the data result once all four reads are done, and also
                // when one of them throws.
                using (var dataResult = await this.ExecuteAsync("ConfigurationFiles_GetConfigurationFiles", parameters).ConfigureAwait(false))
                {
                    // Result sets are consumed strictly by position, with one ReadAllAsync per set
                    // and NextResultAsync between them. The first set is mapped to
                    // ConfigurationFiles_Extended rows, and swapping any two read lines would map
                    // one set's columns onto another set's row type.
                    __result.ConfigurationFiles_Extended = await Privobex.Data.StrongDataReader.ReadAllAsync<Tables.ConfigurationFiles_Extended>(dataResult).ConfigureAwait(false);
                    // Moves the reader to the second result set. Without this step, the next
                    // ReadAllAsync would not reach the instance rows.
                    await dataResult.Reader.NextResultAsync().ConfigureAwait(false);
                    // The second set is read even when IncludeInstances_Indicator is null.
                    // Whatever rows it holds, possibly none, become the
                    // ConfigurationFileInstances_Extended list.
                    __result.ConfigurationFileInstances_Extended = await Privobex.Data.StrongDataReader.ReadAllAsync<Tables.ConfigurationFileInstances_Extended>(dataResult).ConfigureAwait(false);
                    await dataResult.Reader.NextResultAsync().ConfigureAwait(false);
                    // The third set is read without condition, like the others, and mapped to
                    // ConfigurationFileVersions_Combined.
                    __result.ConfigurationFileVersions_Combined = await Privobex.Data.StrongDataReader.ReadAllAsync<Tables.ConfigurationFileVersions_Combined>(dataResult).ConfigureAwait(false);
                    await dataResult.Reader.NextResultAsync().ConfigureAwait(false);
                    // The fourth and last set read here is mapped to
                    // ConfigurationFileVersions_ModifiedInstances.
                    __result.ConfigurationFileVersions_ModifiedInstances = await Privobex.Data.StrongDataReader.ReadAllAsync<Tables.ConfigurationFileVersions_ModifiedInstances>(dataResult).ConfigureAwait(false);
                    // Advances the reader once more after the fourth set. No further set is read
                    // before the data result is disposed.
                    await dataResult.Reader.NextResultAsync().ConfigureAwait(false);
                }
                // The object is returned only after the using block has ended, so the data result
                // is already disposed when the caller receives it.
                return __result;
            }

            /// <summary>
            /// Synchronous lookup of versions of one configuration file, narrowed by an optional
            /// instance name and version number. It shares the procedure name and the parameter
            /// array with the async overload below, but returns the IEnumerable produced by
            /// EnumerateTable rather than a list.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileVersions_Extended> ConfigurationFiles_GetConfigurationFileVersion(int? ConfigurationFile_Id, string Instance_Name = null, int? Version_Number = null)
            {
                // Instance_Name is a variable-length ANSI string of size 100, and Version_Number
                // is an Int32. Leaving either at its default passes null as that parameter's
                // value.
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number)
                };
                // EnumerateTable maps the rows to ConfigurationFileVersions_Extended, the same row
                // type the async overload returns.
                return this.EnumerateTable<Tables.ConfigurationFileVersions_Extended>("ConfigurationFiles_GetConfigurationFileVersion", parameters);
            }

            /// <summary>
            /// Asynchronous twin of ConfigurationFiles_GetConfigurationFileVersion, with the same
            /// procedure and the same three parameters. The rows come back as a task of IList from
            /// ExecuteTableAsync, and the method returns that task without awaiting it.
            /// </summary>
            public Task<IList<Tables.ConfigurationFileVersions_Extended>> ConfigurationFiles_GetConfigurationFileVersionAsync(int? ConfigurationFile_Id, string Instance_Name = null, int? Version_Number = null)
            {
                // This array must stay identical to the one in the synchronous overload so that
                // both calls reach the procedure with the same arguments.
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number)
                };
                // The task is handed straight to the caller, so this method adds no await or
                // ConfigureAwait of its own.
                return this.ExecuteTableAsync<Tables.ConfigurationFileVersions_Extended>("ConfigurationFiles_GetConfigurationFileVersion", parameters);
            }

            /// <summary>
            /// Follows the single-version lookup but calls
            /// ConfigurationFiles_GetConfigurationFileVersions with only the file id and an
            /// optional instance name. No version number is passed, so nothing narrows the rows by
            /// version.
            /// </summary>
            public IEnumerable<Tables.ConfigurationFileVersions_Extended> ConfigurationFiles_GetConfigurationFileVersions(int? ConfigurationFile_Id, string Instance_Name = null)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name)
                };
                // Reuses the ConfigurationFileVersions_Extended row type, so both version lookups
                // yield rows of the same shape.
                return this.EnumerateTable<Tables.ConfigurationFileVersions_Extended>("ConfigurationFiles_GetConfigurationFileVersions", parameters);
            }

            /// <summary>
            /// Asynchronous twin of ConfigurationFiles_GetConfigurationFileVersions, with the same
            /// two parameters and the task from ExecuteTableAsync returned unawaited.
            /// </summary>
            public Task<IList<Tables.ConfigurationFileVersions_Extended>> ConfigurationFiles_GetConfigurationFileVersionsAsync(int? ConfigurationFile_Id, string Instance_Name = null)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name)
                };
                return this.ExecuteTableAsync<Tables.ConfigurationFileVersions_Extended>("ConfigurationFiles_GetConfigurationFileVersions", parameters);
            }

            public int? ConfigurationFiles_ImportConfigurationFile(int? Application_Id, int? Deployable_Id, string FilePath_Text, string ConfigurationFile_Name, string Description_Text, YNIndicator? Active_Indicator, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, int? ConfigurationFile_Id = null)
            {
                // The order of this array matters: the InputOutput id must stay the eleventh
                // element, at index 10, because the lines after the call read parameters[10]. The
                // name and description use DbType.String, which is Unicode, while the path and
                // user names use AnsiString. The description is the only field given size -1.
                var parameters = new []
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text),
                    new GenericDbParameter("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFile_Id)
                };
                // Runs the procedure. Any return value of ExecuteNonQuery is ignored, and the
                // method's result comes only from the output slot.
                this.ExecuteNonQuery("ConfigurationFiles_ImportConfigurationFile", parameters);
                // Convert.IsDBNull is true only for DBNull.Value. This check makes an unset id
                // return null, because unboxing DBNull to int? on the next line would throw
                // InvalidCastException.
                if (Convert.IsDBNull(parameters[10].Value)) return null;
                // Unboxes the output value to int?, which succeeds only when the slot holds a
                // boxed Int32 (or null).
                return (int?)parameters[10].Value;
            }

            /// <summary>
            /// Asynchronous twin of the import, with the same eleven parameters in the same order.
            /// Instead of reading the id back here, the method gets it through the task returned by
            /// ExecuteScalarAsync.
            /// </summary>
            public Task<int?> ConfigurationFiles_ImportConfigurationFileAsync(int? Application_Id, int? Deployable_Id, string FilePath_Text, string ConfigurationFile_Name, string Description_Text, YNIndicator? Active_Indicator, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, int? ConfigurationFile_Id = null)
            {
                // This array mirrors the synchronous one element for element, including the
                // InputOutput direction on the last entry.
                var parameters = new []
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text),
                    new GenericDbParameter("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ConfigurationFile_Id)
                };
                // The trailing 10 is the array position of the InputOutput @ConfigurationFile_Id,
                // the same slot the synchronous overload reads. Adding or reordering parameters in
                // either array means updating both this index and the parameters[10] reads above.
                return this.ExecuteScalarAsync<int?>("ConfigurationFiles_ImportConfigurationFile", parameters, 10);
            }

            /// <summary>
            /// Records one named instance of a configuration file, with an optional environment, an
            /// optional template instance and one-character transform and editor codes. The two
            /// codes are plain strings passed through unchanged, while the two indicators go
            /// through ToString.
            /// </summary>
            public void ConfigurationFiles_ImportConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, YNIndicator? Active_Indicator, int? Environment_Id, YNIndicator? Template_Indicator, string Template_Instance_Name, string TransformType_Code, string EditorType_Code)
            {
                // TransformType_Code and EditorType_Code use the same fixed-length ANSI type of
                // length 1 as the indicators. Instance_Name and Template_Instance_Name are ANSI
                // strings of size 100.
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Template_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Template_Indicator?.ToString()),
                    new GenericDbParameter("@Template_Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Template_Instance_Name),
                    new GenericDbParameter("@TransformType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TransformType_Code),
                    new GenericDbParameter("@EditorType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EditorType_Code)
                };
                // Nothing is returned, and any return value of ExecuteNonQuery is ignored.
                this.ExecuteNonQuery("ConfigurationFiles_ImportConfigurationFileInstance", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the instance import, with an identical array and the
            /// ExecuteNonQueryAsync task returned unawaited.
            /// </summary>
            public Task ConfigurationFiles_ImportConfigurationFileInstanceAsync(int? ConfigurationFile_Id, string Instance_Name, YNIndicator? Active_Indicator, int? Environment_Id, YNIndicator? Template_Indicator, string Template_Instance_Name, string TransformType_Code, string EditorType_Code)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Template_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Template_Indicator?.ToString()),
                    new GenericDbParameter("@Template_Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Template_Instance_Name),
                    new GenericDbParameter("@TransformType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TransformType_Code),
                    new GenericDbParameter("@EditorType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EditorType_Code)
                };
                // The caller must await the returned task to observe completion or failure of the
                // insert.
                return this.ExecuteNonQueryAsync("ConfigurationFiles_ImportConfigurationFileInstance", parameters);
            }

            /// <summary>
            /// Stores one version of a configuration file instance, including the raw file content
            /// as File_Bytes along with notes, a file date and creator details. Version_Number
            /// comes from the caller and is not computed here.
            /// </summary>
            public void ConfigurationFiles_ImportConfigurationFileVersion(int? ConfigurationFile_Id, string Instance_Name, int? Version_Number, string VersionNotes_Text, DateTime? File_Date, byte[] File_Bytes, string CreatedBy_User_Name, DateTime? CreatedOn_Date)
            {
                // File_Bytes is sent as DbType.Binary with size -1, like Description_Text in the
                // file import, rather than with a positive length. VersionNotes_Text is an ANSI
                // string of size 500, and the instance name is of size 100.
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number),
                    new GenericDbParameter("@VersionNotes_Text", DbType.AnsiString, 500, ParameterDirection.Input, VersionNotes_Text),
                    new GenericDbParameter("@File_Date", DbType.DateTime, 0, ParameterDirection.Input, File_Date),
                    new GenericDbParameter("@File_Bytes", DbType.Binary, -1, ParameterDirection.Input, File_Bytes),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date)
                };
                // No id or version number is read back. The caller keeps track of the
                // Version_Number it supplied.
                this.ExecuteNonQuery("ConfigurationFiles_ImportConfigurationFileVersion", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the version import, sending the same eight parameters in the
            /// same order.
            /// </summary>
            public Task ConfigurationFiles_ImportConfigurationFileVersionAsync(int? ConfigurationFile_Id, string Instance_Name, int? Version_Number, string VersionNotes_Text, DateTime? File_Date, byte[] File_Bytes, string CreatedBy_User_Name, DateTime? CreatedOn_Date)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number),
                    new GenericDbParameter("@VersionNotes_Text", DbType.AnsiString, 500, ParameterDirection.Input, VersionNotes_Text),
                    new GenericDbParameter("@File_Date", DbType.DateTime, 0, ParameterDirection.Input, File_Date),
                    new GenericDbParameter("@File_Bytes", DbType.Binary, -1, ParameterDirection.Input, File_Bytes),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date)
                };
                // Returns the ExecuteNonQueryAsync task unawaited, so the file bytes array must
                // not be changed by the caller before that task completes.
                return this.ExecuteNonQueryAsync("ConfigurationFiles_ImportConfigurationFileVersion", parameters);
            }

            /// <summary>
            /// Purges a configuration file identified by its id alone. The method passes no other
            /// argument and returns nothing.
            /// </summary>
            public void ConfigurationFiles_PurgeConfigurationFile(int? ConfigurationFile_Id)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id)
                };
                // Runs the purge procedure with the single Int32 parameter. A null id passes null
                // as its value.
                this.ExecuteNonQuery("ConfigurationFiles_PurgeConfigurationFile", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the file purge, returning the ExecuteNonQueryAsync task
            /// unawaited.
            /// </summary>
            public Task ConfigurationFiles_PurgeConfigurationFileAsync(int? ConfigurationFile_Id)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id)
                };
                return this.ExecuteNonQueryAsync("ConfigurationFiles_PurgeConfigurationFile", parameters);
            }

            /// <summary>
            /// Purges one instance of a configuration file, identified by the file id plus
            /// Instance_Name. UnlinkTemplate_Indicator is converted like the other indicators, so a
            /// null indicator passes null.
            /// </summary>
            public void ConfigurationFiles_PurgeConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, YNIndicator? UnlinkTemplate_Indicator)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@UnlinkTemplate_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, UnlinkTemplate_Indicator?.ToString())
                };
                // Runs the instance purge with the three parameters in the order built above.
                this.ExecuteNonQuery("ConfigurationFiles_PurgeConfigurationFileInstance", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the instance purge, with an identical array.
            /// </summary>
            public Task ConfigurationFiles_PurgeConfigurationFileInstanceAsync(int? ConfigurationFile_Id, string Instance_Name, YNIndicator? UnlinkTemplate_Indicator)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@UnlinkTemplate_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, UnlinkTemplate_Indicator?.ToString())
                };
                return this.ExecuteNonQueryAsync("ConfigurationFiles_PurgeConfigurationFileInstance", parameters);
            }

            /// <summary>
            /// Updates a file's active flag, name, path, description and deployable. The shared
            /// fields carry the same names, DbTypes and sizes as in the import, though in a
            /// different order. Application_Id is not among the parameters, so this method cannot
            /// change it.
            /// </summary>
            public void ConfigurationFiles_UpdateConfigurationFile(int? ConfigurationFile_Id, YNIndicator? Active_Indicator, string ConfigurationFile_Name, string FilePath_Text, string Description_Text, int? Deployable_Id)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name),
                    new GenericDbParameter("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };
                // Runs the update. As with the import, the name and description travel as Unicode
                // strings and the path as ANSI.
                this.ExecuteNonQuery("ConfigurationFiles_UpdateConfigurationFile", parameters);
            }

            /// <summary>
            /// Asynchronous twin of the file update, with the same six parameters in the same
            /// order.
            /// </summary>
            public Task ConfigurationFiles_UpdateConfigurationFileAsync(int? ConfigurationFile_Id, YNIndicator? Active_Indicator, string ConfigurationFile_Name, string FilePath_Text, string Description_Text, int? Deployable_Id)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@ConfigurationFile_Name", DbType.String, 100, ParameterDirection.Input, ConfigurationFile_Name),
                    new GenericDbParameter("@FilePath_Text", DbType.AnsiString, 500, ParameterDirection.Input, FilePath_Text),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };
                return this.ExecuteNonQueryAsync("ConfigurationFiles_UpdateConfigurationFile", parameters);
            }

            /// <summary>
            /// Updates an existing instance's environment, active flag, template link and codes,
            /// keyed by file id and instance name. Unlike the instance import, it takes no
            /// Template_Indicator, and it places Environment_Id before Active_Indicator.
            /// </summary>
            public void ConfigurationFiles_UpdateConfigurationFileInstance(int? ConfigurationFile_Id, string Instance_Name, int? Environment_Id, YNIndicator? Active_Indicator, string Template_Instance_Name, string TransformType_Code, string EditorType_Code)
            {
                var parameters = new []
                {
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Active_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Template_Instance_Name", DbType.AnsiString, 100, ParameterDirection.Input, Template_Instance_Name),
                    new GenericDbParameter("@TransformType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TransformType_Code),
                    new GenericDbParameter("@EditorType_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, EditorType_Code)
                };
                // Runs the instance update synchronously and returns nothing.
                this.ExecuteNonQuery("ConfigurationFiles_UpdateConfigurationFileInstance", parameters);
            }

        }
    }
}
