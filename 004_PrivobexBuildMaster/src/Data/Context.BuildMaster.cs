/*
 * Wraps named database stored procedures for log messages, packages, package sources, pipelines
 * and promotion approvals as typed methods on the partial Context class, most with a synchronous
 * and an asynchronous form. Each method builds an array of GenericDbParameter values, giving for
 * each one the procedure argument name, DbType, size, direction and the caller's value. It then
 * hands the array to one of the shared execution helpers: ExecuteNonQuery or ExecuteNonQueryAsync
 * for writes, EnumerateTable or ExecuteTableAsync for row sets, and ExecuteScalarAsync for async
 * creates. Create methods read a new identifier back from an InputOutput parameter at a fixed
 * array position, so the order of entries in each array matters.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Contains all the database stored procedures and functions.
    /// </summary>
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Deletes LogMessages.
            /// </summary>
            public Task LogMessages_DeleteMessagesAsync(int? LogMessage_Id = null)
            {
                // The only argument is the message id. It is optional and defaults to null, so a
                // call with no argument still sends @LogMessage_Id, with no value.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@LogMessage_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, LogMessage_Id)
                };

                // The task comes straight from ExecuteNonQueryAsync and is not awaited here, so
                // any failure surfaces when the caller awaits it. No row count or result is
                // returned.
                return this.ExecuteNonQueryAsync("LogMessages_DeleteMessages", procParameters);
            }

            /// <summary>
            /// Gets the list of log categories.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.LogMessages_Categories> LogMessages_GetCategories()
            {
                // An empty array means the procedure is called with no arguments. The helper still
                // receives a non-null array.
                var procParameters = new GenericDbParameter[]
                {
                };

                // Returns the IEnumerable exactly as EnumerateTable produces it, with no copy or
                // filtering here. Each row is typed as LogMessages_Categories.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.LogMessages_Categories>("LogMessages_GetCategories", procParameters);
            }

            /// <summary>
            /// Gets the list of log categories.
            /// </summary>
            public Task<IList<Privobex.BuildMaster.Data.Tables.LogMessages_Categories>> LogMessages_GetCategoriesAsync()
            {
                // Same empty argument list as the synchronous LogMessages_GetCategories. Both
                // forms call the same procedure name.
                var procParameters = new GenericDbParameter[]
                {
                };

                // Unlike the synchronous form, this yields an IList wrapped in a task. The whole
                // result set is therefore available as a list once the task completes.
                return this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.LogMessages_Categories>("LogMessages_GetCategories", procParameters);
            }

            /// <summary>
            /// Gets a LogMessage.
            /// </summary>
            public Privobex.BuildMaster.Data.Tables.LogMessages_Extended LogMessages_GetMessage(int? LogMessage_Id)
            {
                // LogMessage_Id is nullable and has no default here. A null id is still passed
                // through to the procedure rather than being rejected in C#.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@LogMessage_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, LogMessage_Id)
                };

                // FirstOrDefault takes only the first row EnumerateTable yields. It returns the
                // row type's default value, null for a class, when the procedure returns no rows.
                // Any further rows are ignored.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.LogMessages_Extended>("LogMessages_GetMessage", procParameters).FirstOrDefault();
            }

            /// <summary>
            /// Gets a LogMessage.
            /// </summary>
            public async Task<Privobex.BuildMaster.Data.Tables.LogMessages_Extended> LogMessages_GetMessageAsync(int? LogMessage_Id)
            {
                // Same single-parameter list as LogMessages_GetMessage, so both forms send the
                // procedure identical arguments.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@LogMessage_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, LogMessage_Id)
                };

                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context. FirstOrDefault is then applied to the fully
                // materialized list, so every row the procedure returns is read before only the
                // first is kept.
                return (await this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.LogMessages_Extended>("LogMessages_GetMessage", procParameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Gets extended LogMessage information.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.LogMessages_Extended> LogMessages_GetMessages(int? Row_Count, int? Message_Level = null, string Category_Name = null, int? Application_Id = null, int? EventListener_Id = null, int? Server_Id = null)
            {
                // Row_Count is required in the signature but may be null. The remaining filters
                // default to null, which sends the argument with no value. @Category_Name is a
                // non-Unicode AnsiString sized 30, while every id and the level are Int32 with
                // size 0.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Row_Count", System.Data.DbType.Int32, 0, ParameterDirection.Input, Row_Count),
                    new GenericDbParameter("@Message_Level", System.Data.DbType.Int32, 0, ParameterDirection.Input, Message_Level),
                    new GenericDbParameter("@Category_Name", System.Data.DbType.AnsiString, 30, ParameterDirection.Input, Category_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@EventListener_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, EventListener_Id),
                    new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Server_Id)
                };

                // The six filters are passed in the same order as the method signature. The result
                // set is returned unchanged as LogMessages_Extended rows.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.LogMessages_Extended>("LogMessages_GetMessages", procParameters);
            }

            /// <summary>
            /// Gets extended LogMessage information.
            /// </summary>
            public Task<IList<Privobex.BuildMaster.Data.Tables.LogMessages_Extended>> LogMessages_GetMessagesAsync(int? Row_Count, int? Message_Level = null, string Category_Name = null, int? Application_Id = null, int? EventListener_Id = null, int? Server_Id = null)
            {
                // This list must stay identical to the one in LogMessages_GetMessages, name for
                // name and size for size, so both forms filter the same way.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Row_Count", System.Data.DbType.Int32, 0, ParameterDirection.Input, Row_Count),
                    new GenericDbParameter("@Message_Level", System.Data.DbType.Int32, 0, ParameterDirection.Input, Message_Level),
                    new GenericDbParameter("@Category_Name", System.Data.DbType.AnsiString, 30, ParameterDirection.Input, Category_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@EventListener_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, EventListener_Id),
                    new GenericDbParameter("@Server_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Server_Id)
                };

                // The task is returned directly. The method is not marked async, so no state
                // machine is created and exceptions from ExecuteTableAsync propagate through the
                // returned task or the call itself.
                return this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.LogMessages_Extended>("LogMessages_GetMessages", procParameters);
            }

            /// <summary>
            /// Creates a new Package.
            /// </summary>
            public int? Packages_CreatePackage(string Package_Name, string PackageSource_Name, string Version_Text, int? Build_Id = null, int? AddedToBuildIn_Execution_Id = null, byte[] InitialMetadata_SHA1_Bytes = null, string PackageType_Code = null, int? Package_Id = null)
            {
                // Package_Id is the eighth entry, index 7, and the only InputOutput parameter, so
                // a value can go in and the procedure's value comes back in the same slot.
                // @InitialMetadata_SHA1_Bytes is Binary sized 20, the length of a SHA-1 digest.
                // @PackageType_Code is a one-character fixed-length ANSI string, and @Package_Name
                // and @Version_Text are Unicode.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Name", System.Data.DbType.String, 255, ParameterDirection.Input, Package_Name),
                    new GenericDbParameter("@PackageSource_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PackageSource_Name),
                    new GenericDbParameter("@Version_Text", System.Data.DbType.String, 50, ParameterDirection.Input, Version_Text),
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@AddedToBuildIn_Execution_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, AddedToBuildIn_Execution_Id),
                    new GenericDbParameter("@InitialMetadata_SHA1_Bytes", System.Data.DbType.Binary, 20, ParameterDirection.Input, InitialMetadata_SHA1_Bytes),
                    new GenericDbParameter("@PackageType_Code", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PackageType_Code),
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Package_Id)
                };

                // The procedure is run for its side effects and output parameter only. Any row set
                // or return value of ExecuteNonQuery is discarded.
                this.ExecuteNonQuery("Packages_CreatePackage", procParameters);

                // Reads back the output value at index 7, which is @Package_Id, so inserting a
                // parameter before it would shift this index. A database null becomes a C# null.
                // Any other value is unboxed to int?, which throws InvalidCastException if the
                // provider returns a type other than a boxed int.
                return System.Convert.IsDBNull(procParameters[7].Value) ? (int?)null : (int?)(procParameters[7].Value);
            }

            /// <summary>
            /// Creates a new Package.
            /// </summary>
            public Task<int?> Packages_CreatePackageAsync(string Package_Name, string PackageSource_Name, string Version_Text, int? Build_Id = null, int? AddedToBuildIn_Execution_Id = null, byte[] InitialMetadata_SHA1_Bytes = null, string PackageType_Code = null, int? Package_Id = null)
            {
                // Same array and order as Packages_CreatePackage, with @Package_Id again at index
                // 7 as the InputOutput slot.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Name", System.Data.DbType.String, 255, ParameterDirection.Input, Package_Name),
                    new GenericDbParameter("@PackageSource_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PackageSource_Name),
                    new GenericDbParameter("@Version_Text", System.Data.DbType.String, 50, ParameterDirection.Input, Version_Text),
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@AddedToBuildIn_Execution_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, AddedToBuildIn_Execution_Id),
                    new GenericDbParameter("@InitialMetadata_SHA1_Bytes", System.Data.DbType.Binary, 20, ParameterDirection.Input, InitialMetadata_SHA1_Bytes),
                    new GenericDbParameter("@PackageType_Code", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PackageType_Code),
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Package_Id)
                };

                // Passes 7, the array position of @Package_Id, to ExecuteScalarAsync with a result
                // type of int?. The async form relies on that helper to produce the identifier,
                // while the synchronous form reads the parameter itself.
                return this.ExecuteScalarAsync<int?>("Packages_CreatePackage", procParameters, 7);
            }

            /// <summary>
            /// Deletes a Package.
            /// </summary>
            public void Packages_DeletePackage(int? Package_Id)
            {
                // Package_Id is the only argument and is sent as a plain input. A null id is not
                // checked before the call.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Package_Id)
                };

                // Nothing is returned, so the caller cannot tell from this method whether any row
                // was affected.
                this.ExecuteNonQuery("Packages_DeletePackage", procParameters);
            }

            /// <summary>
            /// Deletes a Package.
            /// </summary>
            public Task Packages_DeletePackageAsync(int? Package_Id)
            {
                // Same single-parameter list as Packages_DeletePackage.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Package_Id)
                };

                // Returns the ExecuteNonQueryAsync task unawaited, so completion and errors are
                // observed by the caller.
                return this.ExecuteNonQueryAsync("Packages_DeletePackage", procParameters);
            }

            /// <summary>
            /// Gets a package.
            /// </summary>
            public Privobex.BuildMaster.Data.Tables.Packages_Extended Packages_GetPackage(int? Package_Id)
            {
                // Looks up one package by id, and the id is passed as nullable input.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Package_Id)
                };

                // Returns the first Packages_Extended row, or the type's default when the
                // procedure finds nothing, so callers must handle a null result for class types.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.Packages_Extended>("Packages_GetPackage", procParameters).FirstOrDefault();
            }

            /// <summary>
            /// Gets a package.
            /// </summary>
            public async Task<Privobex.BuildMaster.Data.Tables.Packages_Extended> Packages_GetPackageAsync(int? Package_Id)
            {
                // Same single-parameter list as Packages_GetPackage, so both forms pass the same
                // argument.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Package_Id)
                };

                // Awaits the full list without capturing the synchronization context, then keeps
                // only its first element or the default.
                return (await this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.Packages_Extended>("Packages_GetPackage", procParameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Gets a list of packages.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.Packages_Extended> Packages_GetPackages(int? Build_Id, string Package_Name = null, string PackageSource_Name = null)
            {
                // Build_Id has no default and must be supplied, although it may be null.
                // @Package_Name is Unicode sized 255 and @PackageSource_Name is ANSI sized 50,
                // matching the sizes used when a package is created.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Package_Name", System.Data.DbType.String, 255, ParameterDirection.Input, Package_Name),
                    new GenericDbParameter("@PackageSource_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PackageSource_Name)
                };

                // Returns the rows as EnumerateTable yields them, typed as Packages_Extended.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.Packages_Extended>("Packages_GetPackages", procParameters);
            }

            /// <summary>
            /// Gets a list of packages.
            /// </summary>
            public Task<IList<Privobex.BuildMaster.Data.Tables.Packages_Extended>> Packages_GetPackagesAsync(int? Build_Id, string Package_Name = null, string PackageSource_Name = null)
            {
                // Keeps the same three filters, types and sizes as Packages_GetPackages.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Package_Name", System.Data.DbType.String, 255, ParameterDirection.Input, Package_Name),
                    new GenericDbParameter("@PackageSource_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PackageSource_Name)
                };

                // The list result wrapped in the returned task lets callers index or count the
                // packages once it completes.
                return this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.Packages_Extended>("Packages_GetPackages", procParameters);
            }

            /// <summary>
            /// Sets the Active status of a Package.
            /// </summary>
            public void Packages_SetActive(int? Package_Id, YNIndicator? Active_Indicator)
            {
                // Active_Indicator?.ToString() sends null when no indicator is given, otherwise
                // the indicator's ToString text. That text goes into a one-character fixed-length
                // ANSI parameter, so it must fit in one character.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Package_Id),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString())
                };

                // The active flag is written by the procedure with no result read back here.
                this.ExecuteNonQuery("Packages_SetActive", procParameters);
            }

            /// <summary>
            /// Sets the Active status of a Package.
            /// </summary>
            public Task Packages_SetActiveAsync(int? Package_Id, YNIndicator? Active_Indicator)
            {
                // Same conversion of the nullable indicator to a one-character string as in
                // Packages_SetActive.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Package_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Package_Id),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Active_Indicator?.ToString())
                };

                // The task is handed back directly, and no return value from the procedure is
                // exposed.
                return this.ExecuteNonQueryAsync("Packages_SetActive", procParameters);
            }

            /// <summary>
            /// Creates or updates a new PackageSource.
            /// </summary>
            public int? PackageSources_CreateOrUpdatePackageSource(string Feed_Url, string Feed_Display_Url, string PackageSource_Name, string Credential_Name, string PackageSourceType_Code, int? PackageSource_Id = null)
            {
                // PackageSource_Id is the sixth entry, index 5, and the InputOutput slot. Passing
                // an id or leaving it null is how the caller's choice reaches the procedure, which
                // sends back the resulting id. Here @PackageSource_Name is sent as a Unicode
                // String sized 50, whereas the package methods send it as AnsiString.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Feed_Url", System.Data.DbType.String, 255, ParameterDirection.Input, Feed_Url),
                    new GenericDbParameter("@Feed_Display_Url", System.Data.DbType.String, 255, ParameterDirection.Input, Feed_Display_Url),
                    new GenericDbParameter("@PackageSource_Name", System.Data.DbType.String, 50, ParameterDirection.Input, PackageSource_Name),
                    new GenericDbParameter("@Credential_Name", System.Data.DbType.String, 50, ParameterDirection.Input, Credential_Name),
                    new GenericDbParameter("@PackageSourceType_Code", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PackageSourceType_Code),
                    new GenericDbParameter("@PackageSource_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, PackageSource_Id)
                };

                // Executes the procedure for its effect and its output parameter only.
                this.ExecuteNonQuery("PackageSources_CreateOrUpdatePackageSource", procParameters);

                // Reads index 5, which is @PackageSource_Id, turning a database null into null and
                // otherwise unboxing to int?. A non-int value would throw InvalidCastException.
                return System.Convert.IsDBNull(procParameters[5].Value) ? (int?)null : (int?)(procParameters[5].Value);
            }

            /// <summary>
            /// Creates or updates a new PackageSource.
            /// </summary>
            public Task<int?> PackageSources_CreateOrUpdatePackageSourceAsync(string Feed_Url, string Feed_Display_Url, string PackageSource_Name, string Credential_Name, string PackageSourceType_Code, int? PackageSource_Id = null)
            {
                // Mirrors the synchronous parameter list, keeping @PackageSource_Id at index 5.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Feed_Url", System.Data.DbType.String, 255, ParameterDirection.Input, Feed_Url),
                    new GenericDbParameter("@Feed_Display_Url", System.Data.DbType.String, 255, ParameterDirection.Input, Feed_Display_Url),
                    new GenericDbParameter("@PackageSource_Name", System.Data.DbType.String, 50, ParameterDirection.Input, PackageSource_Name),
                    new GenericDbParameter("@Credential_Name", System.Data.DbType.String, 50, ParameterDirection.Input, Credential_Name),
                    new GenericDbParameter("@PackageSourceType_Code", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, PackageSourceType_Code),
                    new GenericDbParameter("@PackageSource_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, PackageSource_Id)
                };

                // Passes 5, the array position of @PackageSource_Id, so ExecuteScalarAsync can
                // produce the identifier as an int?.
                return this.ExecuteScalarAsync<int?>("PackageSources_CreateOrUpdatePackageSource", procParameters, 5);
            }

            /// <summary>
            /// Gets a list of all pipelines that are being used by applications.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.Pipelines_UsedByApplications> Pipelines_GetPipelinesUsedByApplications()
            {
                // An empty array is passed because the procedure takes no arguments.
                var procParameters = new GenericDbParameter[]
                {
                };

                // Returns the Pipelines_UsedByApplications rows as produced by EnumerateTable.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.Pipelines_UsedByApplications>("Pipelines_GetPipelinesUsedByApplications", procParameters);
            }

            /// <summary>
            /// Gets a list of all pipelines that are being used by applications.
            /// </summary>
            public Task<IList<Privobex.BuildMaster.Data.Tables.Pipelines_UsedByApplications>> Pipelines_GetPipelinesUsedByApplicationsAsync()
            {
                // Also empty, matching the synchronous form.
                var procParameters = new GenericDbParameter[]
                {
                };

                // Returns a task of the full list of pipeline usage rows.
                return this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.Pipelines_UsedByApplications>("Pipelines_GetPipelinesUsedByApplications", procParameters);
            }

            /// <summary>
            /// Renames a pipeline in any pipeline stages that use it.
            /// </summary>
            public void Pipelines_RenamePipeline(string Old_Pipeline_Name, string New_Pipeline_Name, int? LimitTo_Application_Id, string Include_Active, string Include_Inactive)
            {
                // Both pipeline names are ANSI strings sized 255. LimitTo_Application_Id may be
                // null. Include_Active and Include_Inactive are raw strings passed into
                // one-character fixed-length parameters, with no conversion or check in C#, unlike
                // the YNIndicator conversion in Packages_SetActive.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Old_Pipeline_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, Old_Pipeline_Name),
                    new GenericDbParameter("@New_Pipeline_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, New_Pipeline_Name),
                    new GenericDbParameter("@LimitTo_Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, LimitTo_Application_Id),
                    new GenericDbParameter("@Include_Active", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Include_Active),
                    new GenericDbParameter("@Include_Inactive", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Include_Inactive)
                };

                // The rename runs as one procedure call, and nothing about affected stages is
                // returned.
                this.ExecuteNonQuery("Pipelines_RenamePipeline", procParameters);
            }

            /// <summary>
            /// Renames a pipeline in any pipeline stages that use it.
            /// </summary>
            public Task Pipelines_RenamePipelineAsync(string Old_Pipeline_Name, string New_Pipeline_Name, int? LimitTo_Application_Id, string Include_Active, string Include_Inactive)
            {
                // Identical parameter list to Pipelines_RenamePipeline, including the raw
                // one-character strings.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Old_Pipeline_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, Old_Pipeline_Name),
                    new GenericDbParameter("@New_Pipeline_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, New_Pipeline_Name),
                    new GenericDbParameter("@LimitTo_Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, LimitTo_Application_Id),
                    new GenericDbParameter("@Include_Active", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Include_Active),
                    new GenericDbParameter("@Include_Inactive", System.Data.DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Include_Inactive)
                };

                // Returns the ExecuteNonQueryAsync task without awaiting it.
                return this.ExecuteNonQueryAsync("Pipelines_RenamePipeline", procParameters);
            }

            /// <summary>
            /// Adds a badge/approval.
            /// </summary>
            public int? Promotions_AddApproval(int? Build_Id, string PipelineStage_Name, int? Requirement_Id, string RequirementType_Code, string User_Name, string Requirement_Description, string Comments_Text = null, int? Approval_Id = null)
            {
                // @Approval_Id is the eighth entry, index 7, and is InputOutput so the created id
                // comes back in it. @RequirementType_Code is a two-character fixed-length ANSI
                // string. The description and comments are Unicode sized 1000, and Comments_Text
                // defaults to null.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Requirement_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Requirement_Id),
                    new GenericDbParameter("@RequirementType_Code", System.Data.DbType.AnsiStringFixedLength, 2, ParameterDirection.Input, RequirementType_Code),
                    new GenericDbParameter("@User_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, User_Name),
                    new GenericDbParameter("@Requirement_Description", System.Data.DbType.String, 1000, ParameterDirection.Input, Requirement_Description),
                    new GenericDbParameter("@Comments_Text", System.Data.DbType.String, 1000, ParameterDirection.Input, Comments_Text),
                    new GenericDbParameter("@Approval_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Approval_Id)
                };

                // Runs the insert and discards any result other than the output parameter.
                this.ExecuteNonQuery("Promotions_AddApproval", procParameters);

                // Reads @Approval_Id at index 7, giving null for a database null and otherwise
                // unboxing to int?. Reordering the array would break this read.
                return System.Convert.IsDBNull(procParameters[7].Value) ? (int?)null : (int?)(procParameters[7].Value);
            }

            /// <summary>
            /// Adds a badge/approval.
            /// </summary>
            public Task<int?> Promotions_AddApprovalAsync(int? Build_Id, string PipelineStage_Name, int? Requirement_Id, string RequirementType_Code, string User_Name, string Requirement_Description, string Comments_Text = null, int? Approval_Id = null)
            {
                // Same parameter list as Promotions_AddApproval, with @Approval_Id kept at index
                // 7.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Requirement_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Requirement_Id),
                    new GenericDbParameter("@RequirementType_Code", System.Data.DbType.AnsiStringFixedLength, 2, ParameterDirection.Input, RequirementType_Code),
                    new GenericDbParameter("@User_Name", System.Data.DbType.AnsiString, 255, ParameterDirection.Input, User_Name),
                    new GenericDbParameter("@Requirement_Description", System.Data.DbType.String, 1000, ParameterDirection.Input, Requirement_Description),
                    new GenericDbParameter("@Comments_Text", System.Data.DbType.String, 1000, ParameterDirection.Input, Comments_Text),
                    new GenericDbParameter("@Approval_Id", System.Data.DbType.Int32, 0, ParameterDirection.InputOutput, Approval_Id)
                };

                // Passes 7, the position of @Approval_Id, to ExecuteScalarAsync so the new id is
                // produced as an int?.
                return this.ExecuteScalarAsync<int?>("Promotions_AddApproval", procParameters, 7);
            }

            /// <summary>
            /// Deletes a badge that has been received for a build.
            /// </summary>
            public void Promotions_DeleteApproval(int? Approval_Id)
            {
                // Removes one approval by id, and a null id is forwarded unchecked.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Approval_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Approval_Id)
                };

                // No result is returned to show whether an approval was deleted.
                this.ExecuteNonQuery("Promotions_DeleteApproval", procParameters);
            }

            /// <summary>
            /// Deletes a badge that has been received for a build.
            /// </summary>
            public Task Promotions_DeleteApprovalAsync(int? Approval_Id)
            {
                // Same single-parameter list as Promotions_DeleteApproval.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Approval_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Approval_Id)
                };

                // The deletion task is returned directly for the caller to await.
                return this.ExecuteNonQueryAsync("Promotions_DeleteApproval", procParameters);
            }

            /// <summary>
            /// Gets a list of badges and approvals received for the specified build.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.BuildApprovalsReceived_Extended> Promotions_GetApprovalsReceived(int? Build_Id, string PipelineStage_Name, int? Approval_Id = null)
            {
                // Build_Id and PipelineStage_Name are required in the signature but nullable.
                // Approval_Id is an optional extra filter that defaults to null. The stage name is
                // ANSI sized 50.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Approval_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Approval_Id)
                };

                // Returns the BuildApprovalsReceived_Extended rows exactly as EnumerateTable
                // yields them.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.BuildApprovalsReceived_Extended>("Promotions_GetApprovalsReceived", procParameters);
            }

            /// <summary>
            /// Gets a list of badges and approvals received for the specified build.
            /// </summary>
            public Task<IList<Privobex.BuildMaster.Data.Tables.BuildApprovalsReceived_Extended>> Promotions_GetApprovalsReceivedAsync(int? Build_Id, string PipelineStage_Name, int? Approval_Id = null)
            {
                // Keeps the same three filters as the synchronous Promotions_GetApprovalsReceived.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Approval_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Approval_Id)
                };

                // The task yields the complete list of approvals for the given filters.
                return this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.BuildApprovalsReceived_Extended>("Promotions_GetApprovalsReceived", procParameters);
            }

            /// <summary>
            /// Gets a list of BuildPromotion objects.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.BuildPromotionsScheduled_Extended> Promotions_GetScheduled(int? Application_Id = null, string Release_Number = null, string Build_Number = null, string PipelineStage_Name = null, DateTime? Before_Date = null)
            {
                // Every filter is optional and defaults to null, so a call with no arguments sends
                // all five with no value. Release, build and stage names are ANSI sized 50, and
                // @Before_Date is sent as DbType.DateTime.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Before_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, Before_Date)
                };

                // Returns the BuildPromotionsScheduled_Extended rows as EnumerateTable yields
                // them.
                return this.EnumerateTable<Privobex.BuildMaster.Data.Tables.BuildPromotionsScheduled_Extended>("Promotions_GetScheduled", procParameters);
            }

            /// <summary>
            /// Gets a list of BuildPromotion objects.
            /// </summary>
            public Task<IList<Privobex.BuildMaster.Data.Tables.BuildPromotionsScheduled_Extended>> Promotions_GetScheduledAsync(int? Application_Id = null, string Release_Number = null, string Build_Number = null, string PipelineStage_Name = null, DateTime? Before_Date = null)
            {
                // Same five optional filters, types and sizes as Promotions_GetScheduled.
                var procParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@PipelineStage_Name", System.Data.DbType.AnsiString, 50, ParameterDirection.Input, PipelineStage_Name),
                    new GenericDbParameter("@Before_Date", System.Data.DbType.DateTime, 0, ParameterDirection.Input, Before_Date)
                };

                // The final wrapper returns the ExecuteTableAsync task directly, so the list is
                // available only after the caller awaits it.
                return this.ExecuteTableAsync<Privobex.BuildMaster.Data.Tables.BuildPromotionsScheduled_Extended>("Promotions_GetScheduled", procParameters);
            }
        }
    }
}
