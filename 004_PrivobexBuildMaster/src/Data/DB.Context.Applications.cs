/*
 * Exposes the Applications stored procedures as typed methods on the partial DB.Context, each in a
 * blocking form and a Task-returning form with the same parameters. Every method packs its
 * arguments into a GenericDbParameter array whose names, DbTypes, sizes and directions describe
 * the procedure's parameters, then passes that array and the procedure name to one of the base
 * context's execute helpers. Commands with no result go through ExecuteNonQuery, single row sets
 * through EnumerateTable or ExecuteTableAsync, and the two-set application read through Execute or
 * ExecuteAsync. The two create methods read back an id that the procedure leaves in an InputOutput
 * parameter. No state is kept between calls here, because each call builds its own parameter
 * array.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            public System.Nullable<int> Applications_CreateApplication(
                string Application_Name,
                string ReleaseNumber_Scheme_Name = null,
                string BuildNumber_Scheme_Name = null,
                int? ApplicationGroup_Id = null,
                string CreatedBy_User_Name = null,
                System.DateTime? CreatedOn_Date = null,
                string ModifiedBy_User_Name = null,
                System.DateTime? ModifiedOn_Date = null,
                string Application_Description = null,
                string ApplicationConfiguration_Xml = null,
                int? Application_Id = null
            )
            {
                // The result is read back by position, so @Application_Id must stay the eleventh
                // entry (index 10); otherwise the read after the call picks up a different
                // parameter. String sizes bound each AnsiString parameter: 50 for the name, 20 for
                // the release scheme, 15 for the build scheme and 255 for user names. The
                // description uses -1, ADO.NET's marker for an unbounded length, while Int32,
                // DateTime and Xml entries carry 0 because size only matters for variable-length
                // types.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name),
                    new GenericDbParameter("@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name),
                    new GenericDbParameter("@BuildNumber_Scheme_Name", DbType.AnsiString, 15, ParameterDirection.Input, BuildNumber_Scheme_Name),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@Application_Description", DbType.AnsiString, -1, ParameterDirection.Input, Application_Description),
                    new GenericDbParameter("@ApplicationConfiguration_Xml", DbType.Xml, 0, ParameterDirection.Input, ApplicationConfiguration_Xml),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Application_Id)
                };

                // The procedure's output value is placed into procInput[10].Value by this call, so
                // the array must not be read for the id before it runs.
                this.ExecuteNonQuery("Applications_CreateApplication", procInput);
                // The DBNull check has to come first, because unboxing DBNull.Value to int? throws
                // InvalidCastException. A procedure that leaves the parameter NULL therefore
                // yields null. If it leaves 42, the boxed int unboxes to (int?)42.
                return Convert.IsDBNull(procInput[10].Value) ? (int?)null : (int?)procInput[10].Value;
            }

            /// <summary>
            /// Task-based twin of Applications_CreateApplication with identical parameters,
            /// defaults and array; only the way the id is fetched differs.
            /// </summary>
            public System.Threading.Tasks.Task<System.Nullable<int>> Applications_CreateApplicationAsync(
                string Application_Name,
                string ReleaseNumber_Scheme_Name = null,
                string BuildNumber_Scheme_Name = null,
                int? ApplicationGroup_Id = null,
                string CreatedBy_User_Name = null,
                System.DateTime? CreatedOn_Date = null,
                string ModifiedBy_User_Name = null,
                System.DateTime? ModifiedOn_Date = null,
                string Application_Description = null,
                string ApplicationConfiguration_Xml = null,
                int? Application_Id = null
            )
            {
                // Must stay entry-for-entry identical to the synchronous array, including
                // @Application_Id at index 10, which the call below refers to by number.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name),
                    new GenericDbParameter("@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name),
                    new GenericDbParameter("@BuildNumber_Scheme_Name", DbType.AnsiString, 15, ParameterDirection.Input, BuildNumber_Scheme_Name),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@Application_Description", DbType.AnsiString, -1, ParameterDirection.Input, Application_Description),
                    new GenericDbParameter("@ApplicationConfiguration_Xml", DbType.Xml, 0, ParameterDirection.Input, ApplicationConfiguration_Xml),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Application_Id)
                };

                // The trailing 10 is the index of the @Application_Id entry in procInput, the same
                // position the synchronous method reads. The Task is returned directly rather than
                // awaited, so this method has no async state machine of its own.
                return this.ExecuteScalarAsync<int?>("Applications_CreateApplication", procInput, 10);
            }

            public System.Nullable<int> Applications_CreateOrUpdateDeployable(
                int? Application_Id,
                string Deployable_Name,
                string CreatedBy_User_Name = null,
                System.DateTime? CreatedOn_Date = null,
                string ModifiedBy_User_Name = null,
                System.DateTime? ModifiedOn_Date = null,
                int? Deployable_Id = null
            )
            {
                // @Deployable_Id is the seventh entry, index 6. Both this method and its async
                // twin address it by that number, so inserting an entry before it shifts the index
                // for both.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Deployable_Id)
                };

                // After this returns, procInput[6].Value holds the value the procedure wrote to
                // @Deployable_Id.
                this.ExecuteNonQuery("Applications_CreateOrUpdateDeployable", procInput);
                // Same guard as in the create method: checking for DBNull first avoids an
                // InvalidCastException when unboxing into int?.
                return Convert.IsDBNull(procInput[6].Value) ? (int?)null : (int?)procInput[6].Value;
            }

            /// <summary>
            /// Asynchronous form that builds the same seven-entry array and tells the helper by
            /// index which parameter carries the id.
            /// </summary>
            public System.Threading.Tasks.Task<System.Nullable<int>> Applications_CreateOrUpdateDeployableAsync(
                int? Application_Id,
                string Deployable_Name,
                string CreatedBy_User_Name = null,
                System.DateTime? CreatedOn_Date = null,
                string ModifiedBy_User_Name = null,
                System.DateTime? ModifiedOn_Date = null,
                int? Deployable_Id = null
            )
            {
                // Keep in step with the synchronous array; the 6 passed below depends on
                // @Deployable_Id remaining last.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Deployable_Id)
                };

                // The 6 must change together with the array if entries are added or reordered
                // ahead of @Deployable_Id.
                return this.ExecuteScalarAsync<int?>("Applications_CreateOrUpdateDeployable", procInput, 6);
            }

            /// <summary>
            /// Sends a single id and returns nothing. A null Application_Id is not rejected here
            /// and is passed on to the procedure as null.
            /// </summary>
            public void Applications_DeactivateApplication(
                int? Application_Id
            )
            {
                // One Int32 input; the procedure receives nothing else, so the id alone decides
                // which application is affected.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // Runs the command without reading any result, since the method is void.
                this.ExecuteNonQuery("Applications_DeactivateApplication", procInput);
            }

            /// <summary>
            /// Async counterpart that returns the helper's Task directly, so completion and any
            /// exception surface through that Task.
            /// </summary>
            public System.Threading.Tasks.Task Applications_DeactivateApplicationAsync(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // No await here, which means this method does not observe the Task's outcome; the
                // caller must await it.
                return this.ExecuteNonQueryAsync("Applications_DeactivateApplication", procInput);
            }

            /// <summary>
            /// Both ids are sent, so the pair tells the procedure which application's imported
            /// deployable is meant. Neither id is checked for null before the call.
            /// </summary>
            public void Applications_DeleteImportedDeployable(
                int? Deployable_Id,
                int? Application_Id
            )
            {
                // Deployable_Id comes first and Application_Id second, the reverse of the order
                // used by the other deployable methods in this file.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // A plain command whose effect is not reported back to the caller.
                this.ExecuteNonQuery("Applications_DeleteImportedDeployable", procInput);
            }

            /// <summary>
            /// Task-returning version of the delete with the same two-entry array.
            /// </summary>
            public System.Threading.Tasks.Task Applications_DeleteImportedDeployableAsync(
                int? Deployable_Id,
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // The returned Task is the helper's own and must be awaited for the delete to be
                // known as finished.
                return this.ExecuteNonQueryAsync("Applications_DeleteImportedDeployable", procInput);
            }

            /// <summary>
            /// Unlike create, the id, name, description and group are positional with no defaults,
            /// so callers must pass each one explicitly, even when the value is null. Only the two
            /// scheme names, the configuration XML and Raft_Name are optional. Nothing is returned.
            /// </summary>
            public void Applications_EditApplication(
                int? Application_Id,
                string Application_Name,
                string Application_Description,
                int? ApplicationGroup_Id,
                string ReleaseNumber_Scheme_Name = null,
                string BuildNumber_Scheme_Name = null,
                string ApplicationConfiguration_Xml = null,
                string Raft_Name = null
            )
            {
                // Raft_Name is limited to 100 characters and appears only in the edit call. The
                // configuration goes as DbType.Xml, so the text is handed over as XML rather than
                // as an AnsiString. Name and scheme sizes match those used in create.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name),
                    new GenericDbParameter("@Application_Description", DbType.AnsiString, -1, ParameterDirection.Input, Application_Description),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name),
                    new GenericDbParameter("@BuildNumber_Scheme_Name", DbType.AnsiString, 15, ParameterDirection.Input, BuildNumber_Scheme_Name),
                    new GenericDbParameter("@ApplicationConfiguration_Xml", DbType.Xml, 0, ParameterDirection.Input, ApplicationConfiguration_Xml),
                    new GenericDbParameter("@Raft_Name", DbType.AnsiString, 100, ParameterDirection.Input, Raft_Name)
                };

                // No output parameters are declared, so nothing is read from the array afterwards.
                this.ExecuteNonQuery("Applications_EditApplication", procInput);
            }

            /// <summary>
            /// Async form of the edit with identical parameters and defaults.
            /// </summary>
            public System.Threading.Tasks.Task Applications_EditApplicationAsync(
                int? Application_Id,
                string Application_Name,
                string Application_Description,
                int? ApplicationGroup_Id,
                string ReleaseNumber_Scheme_Name = null,
                string BuildNumber_Scheme_Name = null,
                string ApplicationConfiguration_Xml = null,
                string Raft_Name = null
            )
            {
                // Must match the synchronous edit array so that both entry points send the same
                // parameters.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name),
                    new GenericDbParameter("@Application_Description", DbType.AnsiString, -1, ParameterDirection.Input, Application_Description),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name),
                    new GenericDbParameter("@BuildNumber_Scheme_Name", DbType.AnsiString, 15, ParameterDirection.Input, BuildNumber_Scheme_Name),
                    new GenericDbParameter("@ApplicationConfiguration_Xml", DbType.Xml, 0, ParameterDirection.Input, ApplicationConfiguration_Xml),
                    new GenericDbParameter("@Raft_Name", DbType.AnsiString, 100, ParameterDirection.Input, Raft_Name)
                };

                // Returns the helper's Task without awaiting it; exceptions reach the caller when
                // it awaits.
                return this.ExecuteNonQueryAsync("Applications_EditApplication", procInput);
            }

            /// <summary>
            /// Searches deployables by text. The term is capped at 50 AnsiString characters, and
            /// Max_Count is sent as given, including null.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Deployables_Extended> Applications_FindDeployables(
                string SearchTerm_Text,
                int? Max_Count
            )
            {
                // Max_Count is an Int32 input, so a null value is passed to the procedure as null
                // rather than being replaced by a default here.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@SearchTerm_Text", DbType.AnsiString, 50, ParameterDirection.Input, SearchTerm_Text),
                    new GenericDbParameter("@Max_Count", DbType.Int32, 0, ParameterDirection.Input, Max_Count)
                };

                // The synchronous path returns IEnumerable from EnumerateTable while the async
                // path returns an IList. Code moving between them should not assume the
                // synchronous result is a list.
                return this.EnumerateTable<Tables.Deployables_Extended>("Applications_FindDeployables", procInput);
            }

            /// <summary>
            /// Async search that yields an IList of the same row type.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Deployables_Extended>> Applications_FindDeployablesAsync(
                string SearchTerm_Text,
                int? Max_Count
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@SearchTerm_Text", DbType.AnsiString, 50, ParameterDirection.Input, SearchTerm_Text),
                    new GenericDbParameter("@Max_Count", DbType.Int32, 0, ParameterDirection.Input, Max_Count)
                };

                // The same procedure name and parameters as the synchronous search, read through
                // ExecuteTableAsync.
                return this.ExecuteTableAsync<Tables.Deployables_Extended>("Applications_FindDeployables", procInput);
            }

            /// <summary>
            /// Either id or name may identify the application. Both default to null and both are
            /// always sent, so choosing between them is left to the procedure. The result bundles
            /// two lists, application rows and deployable rows.
            /// </summary>
            public DB.Outputs.Applications_GetApplication Applications_GetApplication(
                int? Application_Id = null,
                string Application_Name = null
            )
            {
                // The name parameter has the same 50-character AnsiString bound used wherever an
                // application name is sent.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name)
                };

                // Created before execution so that each result set can be stored into it as the
                // reader advances.
                var procOutput = new DB.Outputs.Applications_GetApplication();
                // The using block disposes the result wrapper once both sets are read. The lists
                // are built inside it so they stay usable after disposal.
                using (var procResults = this.Execute("Applications_GetApplication", procInput))
                {
                    // ToList copies every row of the first result set into a list before
                    // NextResult moves the reader on, so the stored list does not depend on the
                    // reader's position.
                    procOutput.Applications_Extended = procResults.Read<Tables.Applications_Extended>().ToList();
                    // Moves to the second result set. The read order must match the order in which
                    // the procedure returns its sets: applications first, deployables second.
                    procResults.Reader.NextResult();

                    // Reads the second set into its own list in the same way, before the reader is
                    // advanced again.
                    procOutput.Deployables_Extended = procResults.Read<Tables.Deployables_Extended>().ToList();
                    // Advances past the second set before the using block ends and the results are
                    // disposed.
                    procResults.Reader.NextResult();

                }

                // Holds both lists. If the procedure returns no rows for a set, the matching list
                // is empty.
                return procOutput;
            }

            /// <summary>
            /// Same two-set read as the synchronous method, with every step awaited in turn.
            /// ConfigureAwait(false) on each await lets continuations run without returning to the
            /// caller's synchronization context.
            /// </summary>
            public async System.Threading.Tasks.Task<DB.Outputs.Applications_GetApplication> Applications_GetApplicationAsync(
                int? Application_Id = null,
                string Application_Name = null
            )
            {
                // Same two optional lookup values as the synchronous read.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name)
                };

                // Filled across the awaited reads below and returned once both sets are stored.
                var procOutput = new DB.Outputs.Applications_GetApplication();
                // ExecuteAsync is awaited inside the using header, so the wrapper it produces is
                // disposed even if a later await throws.
                using (var procResults = await this.ExecuteAsync("Applications_GetApplication", procInput).ConfigureAwait(false))
                {
                    // ReadAllAsync completes the whole first set before NextResultAsync runs.
                    // Keeping the reads strictly sequential matters because one data reader
                    // handles one operation at a time.
                    procOutput.Applications_Extended = await procResults.ReadAllAsync<Tables.Applications_Extended>().ConfigureAwait(false);
                    // Switches to the deployable set. This must finish before the next
                    // ReadAllAsync starts.
                    await procResults.Reader.NextResultAsync().ConfigureAwait(false);

                    // Second set, read fully into Deployables_Extended.
                    procOutput.Deployables_Extended = await procResults.ReadAllAsync<Tables.Deployables_Extended>().ConfigureAwait(false);
                    // Advances past the last set before disposal, mirroring the synchronous path.
                    await procResults.Reader.NextResultAsync().ConfigureAwait(false);

                }

                // Because the method is async, the populated object is wrapped in the returned
                // Task.
                return procOutput;
            }

            /// <summary>
            /// Lists applications. Application_Count is sent as given, null included.
            /// IncludeInactive_Indicator is optional.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Applications_Extended> Applications_GetApplications(
                int? Application_Count,
                YNIndicator? IncludeInactive_Indicator = null
            )
            {
                // The nullable enum passes through ?.ToString(): null stays null, and otherwise
                // the member's name text is sent. The parameter is AnsiStringFixedLength with size
                // 1, so for example a member named Y would be sent as the text "Y".
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Count", DbType.Int32, 0, ParameterDirection.Input, Application_Count),
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString())
                };

                // Returns the helper's IEnumerable of extended application rows.
                return this.EnumerateTable<Tables.Applications_Extended>("Applications_GetApplications", procInput);
            }

            /// <summary>
            /// Async listing with the same parameter conversion.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Applications_Extended>> Applications_GetApplicationsAsync(
                int? Application_Count,
                YNIndicator? IncludeInactive_Indicator = null
            )
            {
                // Must use the same enum-to-text conversion as the synchronous array so that both
                // paths send identical values.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Count", DbType.Int32, 0, ParameterDirection.Input, Application_Count),
                    new GenericDbParameter("@IncludeInactive_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeInactive_Indicator?.ToString())
                };

                // Yields an IList instead of an IEnumerable.
                return this.ExecuteTableAsync<Tables.Applications_Extended>("Applications_GetApplications", procInput);
            }

            /// <summary>
            /// Looks up dependent applications for one application id. The sole parameter is sent
            /// unchecked.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Applications_Extended> Applications_GetDependentApplications(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // Rows come back as Applications_Extended, the same row type used by the
                // application listing.
                return this.EnumerateTable<Tables.Applications_Extended>("Applications_GetDependentApplications", procInput);
            }

            /// <summary>
            /// Async form that returns an IList.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Applications_Extended>> Applications_GetDependentApplicationsAsync(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                return this.ExecuteTableAsync<Tables.Applications_Extended>("Applications_GetDependentApplications", procInput);
            }

            /// <summary>
            /// Takes one id but returns a sequence, so callers wanting a single row must take it
            /// from the sequence themselves.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Deployables_Extended> Applications_GetDeployable(
                int? Deployable_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };

                // Uses the Deployables_Extended row type shared with the search and
                // per-application listings.
                return this.EnumerateTable<Tables.Deployables_Extended>("Applications_GetDeployable", procInput);
            }

            /// <summary>
            /// Async single-deployable lookup that yields an IList.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Deployables_Extended>> Applications_GetDeployableAsync(
                int? Deployable_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };

                return this.ExecuteTableAsync<Tables.Deployables_Extended>("Applications_GetDeployable", procInput);
            }

            /// <summary>
            /// Application_Id is always sent. Deployable_Id defaults to null and is then sent as
            /// null, leaving the procedure to decide how a missing deployable narrows the result.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.DeployableDependencies> Applications_GetDeployableDependencies(
                int? Application_Id,
                int? Deployable_Id = null
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };

                // Rows are mapped to DeployableDependencies, a type that only this pair of methods
                // returns.
                return this.EnumerateTable<Tables.DeployableDependencies>("Applications_GetDeployableDependencies", procInput);
            }

            /// <summary>
            /// Async form with the same optional Deployable_Id.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.DeployableDependencies>> Applications_GetDeployableDependenciesAsync(
                int? Application_Id,
                int? Deployable_Id = null
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };

                return this.ExecuteTableAsync<Tables.DeployableDependencies>("Applications_GetDeployableDependencies", procInput);
            }

            /// <summary>
            /// Lists the deployables for one application, returned as Deployables_Extended rows.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Deployables_Extended> Applications_GetDeployables(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                return this.EnumerateTable<Tables.Deployables_Extended>("Applications_GetDeployables", procInput);
            }

            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Deployables_Extended>> Applications_GetDeployablesAsync(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                return this.ExecuteTableAsync<Tables.Deployables_Extended>("Applications_GetDeployables", procInput);
            }

            /// <summary>
            /// Imported deployables come back in their own row type, DeployablesImported_Extended,
            /// which is separate from the type of the application's own deployables.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.DeployablesImported_Extended> Applications_GetImportedDeployables(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // Procedure and row type differ from Applications_GetDeployables even though both
                // take only an application id.
                return this.EnumerateTable<Tables.DeployablesImported_Extended>("Applications_GetImportedDeployables", procInput);
            }

            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.DeployablesImported_Extended>> Applications_GetImportedDeployablesAsync(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                return this.ExecuteTableAsync<Tables.DeployablesImported_Extended>("Applications_GetImportedDeployables", procInput);
            }

            /// <summary>
            /// Both filters are optional and both are always sent, as null when omitted. The
            /// procedure alone decides how an application id, a group id, both or neither restrict
            /// the rows.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Applications_LatestEnvironmentExecutions> Applications_GetLatestEnvironmentExecutions(
                int? Application_Id = null,
                int? ApplicationGroup_Id = null
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id)
                };

                // Rows map to Applications_LatestEnvironmentExecutions, which only this pair of
                // methods returns.
                return this.EnumerateTable<Tables.Applications_LatestEnvironmentExecutions>("Applications_GetLatestEnvironmentExecutions", procInput);
            }

            /// <summary>
            /// Async form with the same two optional filters.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Applications_LatestEnvironmentExecutions>> Applications_GetLatestEnvironmentExecutionsAsync(
                int? Application_Id = null,
                int? ApplicationGroup_Id = null
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id)
                };

                return this.ExecuteTableAsync<Tables.Applications_LatestEnvironmentExecutions>("Applications_GetLatestEnvironmentExecutions", procInput);
            }

            /// <summary>
            /// All ids travel as one string with size -1, so the client places no length limit on
            /// them. This code does no splitting or validation of the list. Rows come back in the
            /// reduced Applications_Slim shape.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Tables.Applications_Slim> Applications_GetSpecifiedApplications(
                string ApplicationIds_Csv
            )
            {
                // Being an AnsiString, the list is sent as non-Unicode text.
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationIds_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationIds_Csv)
                };

                return this.EnumerateTable<Tables.Applications_Slim>("Applications_GetSpecifiedApplications", procInput);
            }

            /// <summary>
            /// Async form of the lookup by id list.
            /// </summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Applications_Slim>> Applications_GetSpecifiedApplicationsAsync(
                string ApplicationIds_Csv
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ApplicationIds_Csv", DbType.AnsiString, -1, ParameterDirection.Input, ApplicationIds_Csv)
                };

                return this.ExecuteTableAsync<Tables.Applications_Slim>("Applications_GetSpecifiedApplications", procInput);
            }

            /// <summary>
            /// Sends a single application id and returns nothing. As with deactivation, a null id
            /// is not guarded against here.
            /// </summary>
            public void Applications_PurgeApplicationData(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // No result is read, so the caller has no count of what the procedure removed.
                this.ExecuteNonQuery("Applications_PurgeApplicationData", procInput);
            }

            /// <summary>
            /// Async purge returning the helper's Task, which the caller must await to know the
            /// command has finished.
            /// </summary>
            public System.Threading.Tasks.Task Applications_PurgeApplicationDataAsync(
                int? Application_Id
            )
            {
                var procInput = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id)
                };

                // Last method of this partial. Like the others, it builds a fresh array per call
                // and shares nothing with other calls.
                return this.ExecuteNonQueryAsync("Applications_PurgeApplicationData", procInput);
            }
        }
    }
}
