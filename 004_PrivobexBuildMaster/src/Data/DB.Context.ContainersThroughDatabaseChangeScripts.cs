/*
 * Wraps named database commands for configuration file instances, containers, credentials, the
 * applications dashboard and database change scripts as typed methods on the context. Each method
 * builds an array of GenericDbParameter entries, fixing every argument's name, DbType, size and
 * direction, then passes the command name and that array to an execution helper on the context.
 * Most operations come as a blocking method and a Task-returning twin with identical parameter
 * arrays. Reads map rows to Tables types, and the create methods return an id read back from an
 * InputOutput parameter. The methods keep nothing in fields between calls; only the dashboard read
 * depends on an order, consuming its result sets one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Sends seven input values and expects nothing back. The helper's task is returned
            /// directly rather than awaited, so the method needs no async state machine, and faults
            /// surface when the caller awaits the returned task.
            /// </summary>
            public Task ConfigurationFiles_UpdateConfigurationFileInstanceAsync(
                int? ConfigurationFile_Id,
                string Instance_Name,
                int? Environment_Id,
                YNIndicator? Active_Indicator,
                string Template_Instance_Name,
                string TransformType_Code,
                string EditorType_Code
            )
            {
                // Both indicator-like codes and Active_Indicator are declared as fixed-length ANSI
                // strings of size 1, so the command expects single characters. Names are ANSI
                // strings of up to 100 characters, and the Int32 entries carry size 0 because a
                // fixed-width type needs no length.
                var @params = new[] {
                    new GenericDbParameter("@ConfigurationFile_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Instance_Name", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, Instance_Name),
                    new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Template_Instance_Name", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, Template_Instance_Name),
                    new GenericDbParameter("@TransformType_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, TransformType_Code),
                    new GenericDbParameter("@EditorType_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, EditorType_Code)
                };

                // No output parameter exists here, so the task completes with no value even though
                // the row is changed.
                return this.ExecuteNonQueryAsync("ConfigurationFiles_UpdateConfigurationFileInstance", @params);
            }

            public int? Containers_CreateContainer(
                string Repository_Name,
                string SecureResource_Name,
                string Tag_Name,
                int? Build_Id = null,
                int? AddedToBuildIn_Execution_Id = null,
                string Image_Digest = null,
                YNIndicator? Active_Indicator = null,
                int? Container_Id = null
            )
            {
                // The order of this array matters: @Container_Id must stay at index 7, because the
                // return statement below reads that slot by position. Inserting a parameter before
                // it would make the method return a different parameter's value. Repository and
                // tag names are Unicode (DbType.String), while the secure resource name and image
                // digest are ANSI.
                var @params = new[] {
                    new GenericDbParameter("@Repository_Name", System.Data.DbType.String, 255, System.Data.ParameterDirection.Input, Repository_Name),
                    new GenericDbParameter("@SecureResource_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, SecureResource_Name),
                    new GenericDbParameter("@Tag_Name", System.Data.DbType.String, 100, System.Data.ParameterDirection.Input, Tag_Name),
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@AddedToBuildIn_Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, AddedToBuildIn_Execution_Id),
                    new GenericDbParameter("@Image_Digest", System.Data.DbType.AnsiString, 200, System.Data.ParameterDirection.Input, Image_Digest),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Container_Id)
                };

                // The call returns no rows. Its only useful result is the value the command writes
                // back into the InputOutput parameter, which is read on the next line once
                // execution has finished.
                this.ExecuteNonQuery("Containers_CreateContainer", @params);
                // DBNull means the command left no id, which becomes a null int?. Otherwise the
                // boxed value is unboxed, so for example a written-back 42 returns 42. The
                // unboxing cast assumes the provider boxed the value as Int32.
                return DBNull.Value.Equals(@params[7].Value) ? (int?)null : (int?)@params[7].Value;
            }

            /// <summary>
            /// Builds exactly the same parameter array as Containers_CreateContainer, so a change
            /// to one must be copied to the other to keep the two forms equivalent.
            /// </summary>
            public Task<int?> Containers_CreateContainerAsync(
                string Repository_Name,
                string SecureResource_Name,
                string Tag_Name,
                int? Build_Id = null,
                int? AddedToBuildIn_Execution_Id = null,
                string Image_Digest = null,
                YNIndicator? Active_Indicator = null,
                int? Container_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Repository_Name", System.Data.DbType.String, 255, System.Data.ParameterDirection.Input, Repository_Name),
                    new GenericDbParameter("@SecureResource_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, SecureResource_Name),
                    new GenericDbParameter("@Tag_Name", System.Data.DbType.String, 100, System.Data.ParameterDirection.Input, Tag_Name),
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@AddedToBuildIn_Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, AddedToBuildIn_Execution_Id),
                    new GenericDbParameter("@Image_Digest", System.Data.DbType.AnsiString, 200, System.Data.ParameterDirection.Input, Image_Digest),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Container_Id)
                };

                // The final argument, 7, points at the same @Container_Id slot that the blocking
                // version reads by hand, so it must move with that parameter if the array is
                // reordered.
                return this.ExecuteScalarAsync<int?>("Containers_CreateContainer", @params, 7);
            }

            /// <summary>
            /// Removes a container by id. A null id is passed to the command as-is; no check is
            /// made here.
            /// </summary>
            public void Containers_DeleteContainer(int? Container_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Container_Id)
                };

                // The row count returned by the helper, if any, is not surfaced, so callers cannot
                // tell from this method whether a row existed.
                this.ExecuteNonQuery("Containers_DeleteContainer", @params);
            }

            /// <summary>
            /// Task-returning twin of Containers_DeleteContainer with the same single parameter.
            /// </summary>
            public Task Containers_DeleteContainerAsync(int? Container_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Container_Id)
                };

                return this.ExecuteNonQueryAsync("Containers_DeleteContainer", @params);
            }

            /// <summary>
            /// Returns one extended container row, or the type's default when the command yields no
            /// rows.
            /// </summary>
            public Tables.Containers_Extended Containers_GetContainer(int? Container_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Container_Id)
                };

                // FirstOrDefault stops after the first mapped row, so any further rows the command
                // returns are ignored.
                return this.EnumerateTable<Tables.Containers_Extended>("Containers_GetContainer", @params).FirstOrDefault();
            }

            /// <summary>
            /// Unlike the list reads, this method must be async because it post-processes the
            /// awaited list with FirstOrDefault.
            /// </summary>
            public async Task<Tables.Containers_Extended> Containers_GetContainerAsync(int? Container_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Container_Id)
                };

                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context; FirstOrDefault then takes the first row or the
                // default when the list is empty.
                return (await this.ExecuteTableAsync<Tables.Containers_Extended>("Containers_GetContainer", @params).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Queries containers with five optional filters, each null by default and sent to the
            /// command unchanged. The command decides how a null filter is treated.
            /// </summary>
            public IEnumerable<Tables.Containers_Extended> Containers_GetContainers(
                string Repository_Name = null,
                string SecureResource_Name = null,
                string Tag_Name = null,
                int? Application_Id = null,
                int? Build_Id = null
            )
            {
                // The filter sizes match those used by the create method: repository names up to
                // 255 Unicode characters, secure resource names up to 50 ANSI characters, and tags
                // up to 100 Unicode characters.
                var @params = new[] {
                    new GenericDbParameter("@Repository_Name", System.Data.DbType.String, 255, System.Data.ParameterDirection.Input, Repository_Name),
                    new GenericDbParameter("@SecureResource_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, SecureResource_Name),
                    new GenericDbParameter("@Tag_Name", System.Data.DbType.String, 100, System.Data.ParameterDirection.Input, Tag_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id)
                };

                // The sequence from EnumerateTable is returned as-is. Callers that need a list or
                // a count should materialize it themselves rather than assume this method already
                // did.
                return this.EnumerateTable<Tables.Containers_Extended>("Containers_GetContainers", @params);
            }

            /// <summary>
            /// Task-returning twin that yields an IList, so the rows are already collected when the
            /// task completes.
            /// </summary>
            public Task<IList<Tables.Containers_Extended>> Containers_GetContainersAsync(
                string Repository_Name = null,
                string SecureResource_Name = null,
                string Tag_Name = null,
                int? Application_Id = null,
                int? Build_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Repository_Name", System.Data.DbType.String, 255, System.Data.ParameterDirection.Input, Repository_Name),
                    new GenericDbParameter("@SecureResource_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, SecureResource_Name),
                    new GenericDbParameter("@Tag_Name", System.Data.DbType.String, 100, System.Data.ParameterDirection.Input, Tag_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id)
                };

                // Returns the helper's task without awaiting, so the list passes straight through
                // with no extra copy.
                return this.ExecuteTableAsync<Tables.Containers_Extended>("Containers_GetContainers", @params);
            }

            /// <summary>
            /// Changes only the active flag of one container. A null indicator becomes a null
            /// parameter value rather than a character.
            /// </summary>
            public void Containers_SetActive(
                int? Container_Id,
                YNIndicator? Active_Indicator
            )
            {
                // Active_Indicator?.ToString() keeps null as null and otherwise sends the value's
                // text as a one-character fixed-length ANSI string, so an indicator whose text is
                // longer than one character would not fit.
                var @params = new[] {
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Container_Id),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString())
                };

                this.ExecuteNonQuery("Containers_SetActive", @params);
            }

            /// <summary>
            /// Task-returning twin of Containers_SetActive with the same two parameters.
            /// </summary>
            public Task Containers_SetActiveAsync(
                int? Container_Id,
                YNIndicator? Active_Indicator
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Container_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Container_Id),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString())
                };

                return this.ExecuteNonQueryAsync("Containers_SetActive", @params);
            }

            public int? Credentials_CreateOrUpdateCredential(
                string Credential_Name,
                int? Environment_Id,
                int? Application_Id,
                string LegacyResourceCredentialType_Name,
                string Configuration_Xml,
                YNIndicator? AllowFunctionAccess_Indicator,
                int? Credential_Id = null
            )
            {
                // @Credential_Id must stay at index 6 for the return statement below.
                // Configuration_Xml is typed DbType.Xml with size 0, so its length is not capped
                // here.
                var @params = new[] {
                    new GenericDbParameter("@Credential_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, Credential_Name),
                    new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@LegacyResourceCredentialType_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, LegacyResourceCredentialType_Name),
                    new GenericDbParameter("@Configuration_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, Configuration_Xml),
                    new GenericDbParameter("@AllowFunctionAccess_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, AllowFunctionAccess_Indicator?.ToString()),
                    new GenericDbParameter("@Credential_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Credential_Id)
                };

                // Executes without reading rows; the result comes only through the InputOutput
                // parameter.
                this.ExecuteNonQuery("Credentials_CreateOrUpdateCredential", @params);
                // The same DBNull test as the container create: DBNull yields null, and a
                // written-back Int32 such as 7 yields 7.
                return DBNull.Value.Equals(@params[6].Value) ? (int?)null : (int?)@params[6].Value;
            }

            /// <summary>
            /// Task-returning twin; its array must match the blocking version entry for entry.
            /// </summary>
            public Task<int?> Credentials_CreateOrUpdateCredentialAsync(
                string Credential_Name,
                int? Environment_Id,
                int? Application_Id,
                string LegacyResourceCredentialType_Name,
                string Configuration_Xml,
                YNIndicator? AllowFunctionAccess_Indicator,
                int? Credential_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Credential_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, Credential_Name),
                    new GenericDbParameter("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Environment_Id),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@LegacyResourceCredentialType_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, LegacyResourceCredentialType_Name),
                    new GenericDbParameter("@Configuration_Xml", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, Configuration_Xml),
                    new GenericDbParameter("@AllowFunctionAccess_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, AllowFunctionAccess_Indicator?.ToString()),
                    new GenericDbParameter("@Credential_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Credential_Id)
                };

                // Index 6 is the @Credential_Id slot, the last entry of the array above.
                return this.ExecuteScalarAsync<int?>("Credentials_CreateOrUpdateCredential", @params, 6);
            }

            /// <summary>
            /// Deletes one credential by id; the id is the only parameter sent.
            /// </summary>
            public void Credentials_DeleteCredential(int? Credential_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Credential_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Credential_Id)
                };

                this.ExecuteNonQuery("Credentials_DeleteCredential", @params);
            }

            /// <summary>
            /// Task-returning twin of Credentials_DeleteCredential.
            /// </summary>
            public Task Credentials_DeleteCredentialAsync(int? Credential_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Credential_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Credential_Id)
                };

                return this.ExecuteNonQueryAsync("Credentials_DeleteCredential", @params);
            }

            /// <summary>
            /// Looks up one credential by id and returns the first row, or the default when none is
            /// found.
            /// </summary>
            public Tables.Credentials_Extended Credentials_GetCredential(int? Credential_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Credential_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Credential_Id)
                };

                // Any rows after the first are discarded by FirstOrDefault.
                return this.EnumerateTable<Tables.Credentials_Extended>("Credentials_GetCredential", @params).FirstOrDefault();
            }

            /// <summary>
            /// Awaits the full list before taking its first element, so every returned row is read
            /// even though only one is used.
            /// </summary>
            public async Task<Tables.Credentials_Extended> Credentials_GetCredentialAsync(int? Credential_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Credential_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Credential_Id)
                };

                // ConfigureAwait(false) avoids resuming on the caller's context before
                // FirstOrDefault runs.
                return (await this.ExecuteTableAsync<Tables.Credentials_Extended>("Credentials_GetCredential", @params).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Finds a credential by legacy type name and credential name, optionally narrowed by
            /// Application_Id, which defaults to null.
            /// </summary>
            public Tables.Credentials_Extended Credentials_GetCredentialByName(
                string LegacyResourceCredentialType_Name,
                string Credential_Name,
                int? Application_Id = null
            )
            {
                // Here the legacy type name is sent as a Unicode String of size 50, whereas the
                // create method sends the same name as AnsiString.
                var @params = new[] {
                    new GenericDbParameter("@LegacyResourceCredentialType_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, LegacyResourceCredentialType_Name),
                    new GenericDbParameter("@Credential_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, Credential_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id)
                };

                // Returns the first match only; if several rows satisfy the names, the command's
                // row order decides which one wins.
                return this.EnumerateTable<Tables.Credentials_Extended>("Credentials_GetCredentialByName", @params).FirstOrDefault();
            }

            /// <summary>
            /// Task-returning twin of Credentials_GetCredentialByName with the same three
            /// parameters.
            /// </summary>
            public async Task<Tables.Credentials_Extended> Credentials_GetCredentialByNameAsync(
                string LegacyResourceCredentialType_Name,
                string Credential_Name,
                int? Application_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@LegacyResourceCredentialType_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, LegacyResourceCredentialType_Name),
                    new GenericDbParameter("@Credential_Name", System.Data.DbType.String, 50, System.Data.ParameterDirection.Input, Credential_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id)
                };

                return (await this.ExecuteTableAsync<Tables.Credentials_Extended>("Credentials_GetCredentialByName", @params).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Lists every credential the command returns; no filters are taken.
            /// </summary>
            public IEnumerable<Tables.Credentials_Extended> Credentials_GetCredentials()
            {
                // An empty array rather than null is passed, so the helper always receives a valid
                // collection.
                var @params = new GenericDbParameter[] {
                };

                return this.EnumerateTable<Tables.Credentials_Extended>("Credentials_GetCredentials", @params);
            }

            /// <summary>
            /// Task-returning twin that completes with the full list of credential rows.
            /// </summary>
            public Task<IList<Tables.Credentials_Extended>> Credentials_GetCredentialsAsync()
            {
                var @params = new GenericDbParameter[] {
                };

                return this.ExecuteTableAsync<Tables.Credentials_Extended>("Credentials_GetCredentials", @params);
            }

            /// <summary>
            /// Reads two result sets from one command into a single Outputs object: extended
            /// application rows first, then latest deployed release rows. Both ids are optional
            /// filters that default to null.
            /// </summary>
            public Outputs.Dashboards_GetApplications Dashboards_GetApplications(
                int? Application_Id = null,
                int? ApplicationGroup_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ApplicationGroup_Id)
                };

                // The outputs object is created before execution and filled in place as each
                // result set is read.
                var outputs = new Outputs.Dashboards_GetApplications();
                // The using block disposes the reader even if mapping throws, and each result set
                // must be read before leaving it.
                using (var reader = this.Execute("Dashboards_GetApplications", @params))
                {
                    // ToList forces every row of the first result set to be read now. Moving to
                    // the next set before enumerating would otherwise skip these rows.
                    outputs.Applications_Extended = reader.Read<Tables.Applications_Extended>().ToList();
                    // Advances the underlying data reader to the second result set. The reads are
                    // positional, so swapping them would map columns to the wrong type.
                    reader.Reader.NextResult();
                    // The second result set is mapped to Applications_LatestDeployedReleases and
                    // materialized the same way.
                    outputs.Applications_LatestDeployedReleases = reader.Read<Tables.Applications_LatestDeployedReleases>().ToList();
                    // Advances past the second set before the reader is disposed; no third set is
                    // read.
                    reader.Reader.NextResult();
                }

                return outputs;
            }
            
            /// <summary>
            /// Async twin of Dashboards_GetApplications that reads the same two result sets in the
            /// same order.
            /// </summary>
            public async Task<Outputs.Dashboards_GetApplications> Dashboards_GetApplicationsAsync(
                int? Application_Id = null,
                int? ApplicationGroup_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, ApplicationGroup_Id)
                };

                var outputs = new Outputs.Dashboards_GetApplications();
                // Awaits the reader itself, then disposes it at the end of the using block.
                using (var reader = await this.ExecuteAsync("Dashboards_GetApplications", @params).ConfigureAwait(false))
                {
                    // ReadAllAsync is awaited before the reader advances, so the first set is
                    // fully read first.
                    outputs.Applications_Extended = await reader.ReadAllAsync<Tables.Applications_Extended>().ConfigureAwait(false);
                    await reader.Reader.NextResultAsync().ConfigureAwait(false);
                    outputs.Applications_LatestDeployedReleases = await reader.ReadAllAsync<Tables.Applications_LatestDeployedReleases>().ConfigureAwait(false);
                    // The trailing advance mirrors the blocking version and moves past the last
                    // mapped set.
                    await reader.Reader.NextResultAsync().ConfigureAwait(false);
                }

                return outputs;
            }

            public int? DatabaseChangeScripts_CreateExecution(
                int? DatabaseConnection_Id,
                string ScriptIds_Csv,
                int? Execution_Id = null
            )
            {
                // ScriptIds_Csv uses size -1 instead of a fixed length, the usual ADO.NET way to
                // mark an unbounded string. @Execution_Id sits at index 2, which the return
                // statement reads.
                var @params = new[] {
                    new GenericDbParameter("@DatabaseConnection_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, DatabaseConnection_Id),
                    new GenericDbParameter("@ScriptIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, ScriptIds_Csv),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };

                this.ExecuteNonQuery("DatabaseChangeScripts_CreateExecution", @params);
                // Same write-back rule as the other creates: DBNull gives null, and an Int32 gives
                // its value.
                return DBNull.Value.Equals(@params[2].Value) ? (int?)null : (int?)@params[2].Value;
            }

            public Task<int?> DatabaseChangeScripts_CreateExecutionAsync(
                int? DatabaseConnection_Id,
                string ScriptIds_Csv,
                int? Execution_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@DatabaseConnection_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, DatabaseConnection_Id),
                    new GenericDbParameter("@ScriptIds_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, ScriptIds_Csv),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };

                // Passes 2, the position of the InputOutput @Execution_Id entry.
                return this.ExecuteScalarAsync<int?>("DatabaseChangeScripts_CreateExecution", @params, 2);
            }

            public int? DatabaseChangeScripts_CreateOrUpdateChangeScript(
                int? Application_Id,
                string Release_Number,
                int? Deployable_Id,
                string Script_Name,
                string Script_Text,
                YNIndicator? Active_Indicator,
                int? Script_Id = null
            )
            {
                // Script_Text is Unicode with size -1, so long script bodies are not cut to a
                // fixed width here, while Script_Name is ANSI and capped at 250. @Script_Id is at
                // index 6.
                var @params = new[] {
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Deployable_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Script_Name", System.Data.DbType.AnsiString, 250, System.Data.ParameterDirection.Input, Script_Name),
                    new GenericDbParameter("@Script_Text", System.Data.DbType.String, -1, System.Data.ParameterDirection.Input, Script_Text),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Script_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Script_Id)
                };

                // Runs the command for its side effect and output parameter only.
                this.ExecuteNonQuery("DatabaseChangeScripts_CreateOrUpdateChangeScript", @params);
                // DBNull becomes null; otherwise the written-back Int32 is returned unboxed.
                return DBNull.Value.Equals(@params[6].Value) ? (int?)null : (int?)@params[6].Value;
            }

            /// <summary>
            /// Task-returning twin that builds the identical seven-entry array.
            /// </summary>
            public Task<int?> DatabaseChangeScripts_CreateOrUpdateChangeScriptAsync(
                int? Application_Id,
                string Release_Number,
                int? Deployable_Id,
                string Script_Name,
                string Script_Text,
                YNIndicator? Active_Indicator,
                int? Script_Id = null
            )
            {
                var @params = new[] {
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Deployable_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Script_Name", System.Data.DbType.AnsiString, 250, System.Data.ParameterDirection.Input, Script_Name),
                    new GenericDbParameter("@Script_Text", System.Data.DbType.String, -1, System.Data.ParameterDirection.Input, Script_Text),
                    new GenericDbParameter("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Active_Indicator?.ToString()),
                    new GenericDbParameter("@Script_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Script_Id)
                };

                // Index 6 is the @Script_Id slot that receives the id.
                return this.ExecuteScalarAsync<int?>("DatabaseChangeScripts_CreateOrUpdateChangeScript", @params, 6);
            }

            /// <summary>
            /// Deletes one change script by id, passing it through even when null.
            /// </summary>
            public void DatabaseChangeScripts_DeleteChangeScript(int? Script_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Script_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Script_Id)
                };

                this.ExecuteNonQuery("DatabaseChangeScripts_DeleteChangeScript", @params);
            }

            /// <summary>
            /// Task-returning twin of DatabaseChangeScripts_DeleteChangeScript.
            /// </summary>
            public Task DatabaseChangeScripts_DeleteChangeScriptAsync(int? Script_Id)
            {
                var @params = new[] {
                    new GenericDbParameter("@Script_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Script_Id)
                };

                return this.ExecuteNonQueryAsync("DatabaseChangeScripts_DeleteChangeScript", @params);
            }
        }
    }
}
