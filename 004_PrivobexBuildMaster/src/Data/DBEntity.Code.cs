/*
 * Exposes each release-related stored procedure as a typed Context method, almost always as a
 * synchronous and an asynchronous pair that send the same procedure name and the same parameters.
 * Each method builds its own GenericDbParameter array with names, DbType and declared sizes, then
 * passes the procedure name and array to a Context helper. Row queries go through EnumerateTable
 * or ExecuteTableAsync, commands go through ExecuteNonQuery or ExecuteNonQueryAsync, and one
 * method uses ExecuteScalarAsync. Output values come back through InputOutput parameters that are
 * read by their position in the array after the call. Because of that, the order of entries in an
 * array is part of the method's behaviour. No state is kept between calls; every call builds a
 * fresh array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Privobex.Data;
using Privobex.Diagnostics;
using Tables = Privobex.BuildMaster.Data.Tables;
namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        partial class Context
        {
            //### Releases ###//
            public Tables.ReleaseNotes_Extended Releases_GetReleaseNote(int? Release_Id, int? ReleaseNote_Sequence)
            {
                // The procedure name is a plain string literal repeated in the async twin, so
                // changing which procedure is called means editing both methods. Both ids are
                // nullable and are passed through unchanged, with no check here.
                var procName = "Releases_GetReleaseNote";
                // Int32 parameters declare size 0 because fixed-width types need no length. Only
                // the AnsiString parameters further down carry a meaningful size.
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.Input, ReleaseNote_Sequence)
                };

                // Only the first row is kept: if the procedure returns no rows, FirstOrDefault
                // gives the default of ReleaseNotes_Extended (null for a class), so callers must
                // handle a missing note. Any rows after the first are discarded without notice.
                return this.EnumerateTable<Tables.ReleaseNotes_Extended>(procName, inputParameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of Releases_GetReleaseNote: it sends the same procedure and parameters
            /// but goes through ExecuteTableAsync, so the rows arrive as a complete IList before
            /// the first one is picked.
            /// </summary>
            public async Task<Tables.ReleaseNotes_Extended> Releases_GetReleaseNoteAsync(int? Release_Id, int? ReleaseNote_Sequence)
            {
                var procName = "Releases_GetReleaseNote";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.Input, ReleaseNote_Sequence)
                };

                // ConfigureAwait(false) lets the continuation run without returning to the
                // caller's synchronization context. This is fine here because nothing after the
                // await touches such a context. The whole result list is fetched before
                // FirstOrDefault runs.
                var results = await this.ExecuteTableAsync<Tables.ReleaseNotes_Extended>(procName, inputParameters).ConfigureAwait(false);
                return results.FirstOrDefault();
            }
            /// <summary>
            /// Returns every row the procedure yields for the release, optionally narrowed by
            /// Build_Id. When Build_Id is omitted it is sent as null. The sequence from
            /// EnumerateTable is handed back as is, without taking the first row or copying the
            /// result into a list here.
            /// </summary>
            public IEnumerable<Tables.ReleaseNotes_Extended> Releases_GetReleaseNotes(int? Release_Id, int? Build_Id = null)
            {
                var procName = "Releases_GetReleaseNotes";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
                };

                return this.EnumerateTable<Tables.ReleaseNotes_Extended>(procName, inputParameters);
            }

            /// <summary>
            /// This method is not marked async, so it returns ExecuteTableAsync's task directly.
            /// The caller gets the full IList once that task completes, and no code in this method
            /// runs after the query.
            /// </summary>
            public Task<IList<Tables.ReleaseNotes_Extended>> Releases_GetReleaseNotesAsync(int? Release_Id, int? Build_Id = null)
            {
                var procName = "Releases_GetReleaseNotes";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
                };

                return this.ExecuteTableAsync<Tables.ReleaseNotes_Extended>(procName, inputParameters);
            }
            /// <summary>
            /// Sends five filters to Releases_GetReleases. Only Application_Id is required by the
            /// signature; the other four default to null and are sent as null when omitted. For
            /// example, Releases_GetReleases(7) sends 7 followed by four nulls.
            /// </summary>
            public IEnumerable<Tables.Releases_Extended> Releases_GetReleases(int? Application_Id, string ReleaseStatus_Name = null, string Pipeline_Name = null, string Deployable_Name = null, int? Release_Count = null)
            {
                var procName = "Releases_GetReleases";
                // Declared sizes follow the string columns: 9 characters for ReleaseStatus_Name
                // and 50 for Pipeline_Name and Deployable_Name. DbType.AnsiString means
                // non-Unicode text, so a caller's string is sent as single-byte characters rather
                // than UTF-16.
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 50, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name),
                    new GenericDbParameter("@Release_Count", DbType.Int32, 0, ParameterDirection.Input, Release_Count)
                };

                return this.EnumerateTable<Tables.Releases_Extended>(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_GetReleases with the same five parameters, sizes and
            /// defaults. It returns the helper's task directly rather than awaiting it.
            /// </summary>
            public Task<IList<Tables.Releases_Extended>> Releases_GetReleasesAsync(int? Application_Id, string ReleaseStatus_Name = null, string Pipeline_Name = null, string Deployable_Name = null, int? Release_Count = null)
            {
                var procName = "Releases_GetReleases";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 50, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Deployable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Deployable_Name),
                    new GenericDbParameter("@Release_Count", DbType.Int32, 0, ParameterDirection.Input, Release_Count)
                };

                return this.ExecuteTableAsync<Tables.Releases_Extended>(procName, inputParameters);
            }
            /// <summary>
            /// Identifies a release by the pair of application id and release number, not by a
            /// release id, and returns the slim row shape. Release_Number is declared as AnsiString
            /// of size 50, the same as in every other method in this file that takes it.
            /// </summary>
            public Tables.Releases_Slim Releases_GetReleaseSlim(int? Application_Id, string Release_Number)
            {
                var procName = "Releases_GetReleaseSlim";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };

                // As in the other single-row lookups, an empty result gives the default of
                // Releases_Slim, and only the first row is kept if several come back.
                return this.EnumerateTable<Tables.Releases_Slim>(procName, inputParameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of Releases_GetReleaseSlim: it awaits the full list from
            /// ExecuteTableAsync and then takes its first element.
            /// </summary>
            public async Task<Tables.Releases_Slim> Releases_GetReleaseSlimAsync(int? Application_Id, string Release_Number)
            {
                var procName = "Releases_GetReleaseSlim";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };

                // ConfigureAwait(false) is used for the same reason as in
                // Releases_GetReleaseNoteAsync: the code after the await touches only the returned
                // list.
                var results = await this.ExecuteTableAsync<Tables.Releases_Slim>(procName, inputParameters).ConfigureAwait(false);
                return results.FirstOrDefault();
            }
            /// <summary>
            /// Looks up the slim row by release id alone, through a separate procedure whose name
            /// ends in ById. It is the single-parameter counterpart of Releases_GetReleaseSlim.
            /// </summary>
            public Tables.Releases_Slim Releases_GetReleaseSlimById(int? Release_Id)
            {
                var procName = "Releases_GetReleaseSlimById";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };

                // Returns the first row, or the default of Releases_Slim when the id matches
                // nothing or is null and the procedure returns no rows.
                return this.EnumerateTable<Tables.Releases_Slim>(procName, inputParameters).FirstOrDefault();
            }
            /// <summary>
            /// Async twin of Releases_GetReleaseSlimById with the same single parameter and the
            /// same first-row rule.
            /// </summary>
            public async Task<Tables.Releases_Slim> Releases_GetReleaseSlimByIdAsync(int? Release_Id)
            {
                var procName = "Releases_GetReleaseSlimById";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };

                // The list is fully awaited before FirstOrDefault runs, so an empty result gives
                // the default of Releases_Slim rather than an exception.
                var results = await this.ExecuteTableAsync<Tables.Releases_Slim>(procName, inputParameters).ConfigureAwait(false);
                return results.FirstOrDefault();
            }
            /// <summary>
            /// A narrower form of Releases_GetReleases: it keeps the Application_Id,
            /// ReleaseStatus_Name (size 9) and Release_Count filters but drops the pipeline and
            /// deployable filters, and it returns Releases_Slim rows.
            /// </summary>
            public IEnumerable<Tables.Releases_Slim> Releases_GetReleasesSlim(int? Application_Id, string ReleaseStatus_Name = null, int? Release_Count = null)
            {
                var procName = "Releases_GetReleasesSlim";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name),
                    new GenericDbParameter("@Release_Count", DbType.Int32, 0, ParameterDirection.Input, Release_Count)
                };

                return this.EnumerateTable<Tables.Releases_Slim>(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_GetReleasesSlim. Its defaults match the sync version, so the
            /// two calls send identical parameters for identical arguments.
            /// </summary>
            public Task<IList<Tables.Releases_Slim>> Releases_GetReleasesSlimAsync(int? Application_Id, string ReleaseStatus_Name = null, int? Release_Count = null)
            {
                var procName = "Releases_GetReleasesSlim";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name),
                    new GenericDbParameter("@Release_Count", DbType.Int32, 0, ParameterDirection.Input, Release_Count)
                };

                return this.ExecuteTableAsync<Tables.Releases_Slim>(procName, inputParameters);
            }
            public IEnumerable<Tables.ReleaseTargetDates> Releases_GetReleaseTargetDates(int? Release_Id = null)
            {
                var procName = "Releases_GetReleaseTargetDates";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };

                return this.EnumerateTable<Tables.ReleaseTargetDates>(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_GetReleaseTargetDates. It returns ExecuteTableAsync's task
            /// unawaited, so the caller gets the whole list.
            /// </summary>
            public Task<IList<Tables.ReleaseTargetDates>> Releases_GetReleaseTargetDatesAsync(int? Release_Id = null)
            {
                var procName = "Releases_GetReleaseTargetDates";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };

                return this.ExecuteTableAsync<Tables.ReleaseTargetDates>(procName, inputParameters);
            }
            /// <summary>
            /// Sends a full release record of fifteen input values plus Release_Id. Release_Id is
            /// the only InputOutput parameter and the only one with a default. The method returns
            /// the Release_Id value found in that parameter after the call, or null when it holds a
            /// database null.
            /// </summary>
            public int? Releases_ImportRelease(int? Application_Id, string Release_Number, string ReleaseStatus_Name, string Release_Name, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, string CancelledBy_User_Name, DateTime? CancelledOn_Date, string CancelledReason_Text, long? Release_Sequence, string Pipeline_Name, string Furthest_Build_Number, string ReleaseTemplate_Name, int? Release_Id = null)
            {
                var procName = "Releases_ImportRelease";
                // Release_Id must stay the last (sixteenth) entry: the code below reads it back at
                // position 15. Inserting, removing or reordering an earlier entry would make that
                // read return another parameter's value. Pipeline_Name is declared with size 100
                // in this array, and CancelledReason_Text with size 500.
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name),
                    new GenericDbParameter("@Release_Name", DbType.AnsiString, 50, ParameterDirection.Input, Release_Name),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@CancelledBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CancelledBy_User_Name),
                    new GenericDbParameter("@CancelledOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CancelledOn_Date),
                    new GenericDbParameter("@CancelledReason_Text", DbType.AnsiString, 500, ParameterDirection.Input, CancelledReason_Text),
                    new GenericDbParameter("@Release_Sequence", DbType.Int64, 0, ParameterDirection.Input, Release_Sequence),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Furthest_Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Furthest_Build_Number),
                    new GenericDbParameter("@ReleaseTemplate_Name", DbType.AnsiString, 50, ParameterDirection.Input, ReleaseTemplate_Name),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Release_Id)
                };

                // ExecuteNonQuery runs the procedure for its side effects. The only result used
                // afterwards is the Release_Id parameter's Value, read from the array that was
                // just passed in.
                this.ExecuteNonQuery(procName, inputParameters);
                // Convert.IsDBNull returns true only for DBNull.Value. That case is mapped to null
                // because an (int?) cast of a DBNull object would throw InvalidCastException.
                if (Convert.IsDBNull(inputParameters[15].Value))
                    return null;
                // The (int?) cast unboxes the object, so it succeeds only when Value is a boxed
                // int (or null). A value boxed as any other numeric type, such as long, would
                // throw InvalidCastException.
                return (int?)inputParameters[15].Value;
            }
            /// <summary>
            /// Async twin of Releases_ImportRelease with the same sixteen parameters in the same
            /// order. Instead of reading the array itself, it hands the array to
            /// ExecuteScalarAsync.
            /// </summary>
            public Task<int?> Releases_ImportReleaseAsync(int? Application_Id, string Release_Number, string ReleaseStatus_Name, string Release_Name, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, string CancelledBy_User_Name, DateTime? CancelledOn_Date, string CancelledReason_Text, long? Release_Sequence, string Pipeline_Name, string Furthest_Build_Number, string ReleaseTemplate_Name, int? Release_Id = null)
            {
                var procName = "Releases_ImportRelease";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name),
                    new GenericDbParameter("@Release_Name", DbType.AnsiString, 50, ParameterDirection.Input, Release_Name),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, ModifiedOn_Date),
                    new GenericDbParameter("@CancelledBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CancelledBy_User_Name),
                    new GenericDbParameter("@CancelledOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CancelledOn_Date),
                    new GenericDbParameter("@CancelledReason_Text", DbType.AnsiString, 500, ParameterDirection.Input, CancelledReason_Text),
                    new GenericDbParameter("@Release_Sequence", DbType.Int64, 0, ParameterDirection.Input, Release_Sequence),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Furthest_Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Furthest_Build_Number),
                    new GenericDbParameter("@ReleaseTemplate_Name", DbType.AnsiString, 50, ParameterDirection.Input, ReleaseTemplate_Name),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Release_Id)
                };

                // 15 is the position of @Release_Id in the array above, the same position the sync
                // version reads. If the array's order changes, this number must change with it.
                return this.ExecuteScalarAsync<int?>(procName, inputParameters, 15);
            }
            /// <summary>
            /// Calls Releases_PurgeReleaseData with the application id and release number and
            /// returns nothing. Whatever data is affected is decided entirely by the procedure.
            /// </summary>
            public void Releases_PurgeReleaseData(int? Application_Id, string Release_Number)
            {
                var procName = "Releases_PurgeReleaseData";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };

                // No output parameter is read, so the only outcome a caller can observe here is
                // success or an exception from ExecuteNonQuery.
                this.ExecuteNonQuery(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_PurgeReleaseData. It returns ExecuteNonQueryAsync's task
            /// directly, so the caller must await it to see completion or failure.
            /// </summary>
            public Task Releases_PurgeReleaseDataAsync(int? Application_Id, string Release_Number)
            {
                var procName = "Releases_PurgeReleaseData";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };

                return this.ExecuteNonQueryAsync(procName, inputParameters);
            }
            /// <summary>
            /// Checks release existence for an application and release number; the two indicator
            /// arguments are optional and default to null, and both are returned as the procedure
            /// sets them.
            /// </summary>
            public (YNIndicator? ReleaseExists_Indicator, YNIndicator? NewerDeployedReleaseExists_Indicator) Releases_ReleaseExists(int? Application_Id, string Release_Number, YNIndicator? ReleaseExists_Indicator = null, YNIndicator? NewerDeployedReleaseExists_Indicator = null)
            {
                // Both indicator arguments are sent in and read back, so a value passed by the
                // caller reaches the procedure as the parameter's starting value. Positions 2 and
                // 3 of the array below are read after the call, so the first two entries must stay
                // ahead of them.
                var procName = "Releases_ReleaseExists";
                // Each indicator is converted with ?.ToString(), so a null argument stays null and
                // any other value is sent as its text. The parameter is a one-character
                // fixed-length AnsiString, so that text is expected to fit in one character.
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ReleaseExists_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, ReleaseExists_Indicator?.ToString()),
                    new GenericDbParameter("@NewerDeployedReleaseExists_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, NewerDeployedReleaseExists_Indicator?.ToString())
                };

                // The procedure runs first; only after it returns do the two InputOutput
                // parameters hold the values it set.
                this.ExecuteNonQuery(procName, inputParameters);
                // Position 2 is @ReleaseExists_Indicator and position 3 is
                // @NewerDeployedReleaseExists_Indicator. They fill the tuple in that order,
                // matching the tuple's element names.
                return (inputParameters[2].GetValue<YNIndicator?>(), inputParameters[3].GetValue<YNIndicator?>());
            }

            /// <summary>
            /// Async twin of Releases_ReleaseExists with the same parameter array. It must await
            /// the command before reading the two positions, because the output values are present
            /// only after execution.
            /// </summary>
            public async Task<(YNIndicator? ReleaseExists_Indicator, YNIndicator? NewerDeployedReleaseExists_Indicator)> Releases_ReleaseExistsAsync(int? Application_Id, string Release_Number, YNIndicator? ReleaseExists_Indicator = null, YNIndicator? NewerDeployedReleaseExists_Indicator = null)
            {
                var procName = "Releases_ReleaseExists";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ReleaseExists_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, ReleaseExists_Indicator?.ToString()),
                    new GenericDbParameter("@NewerDeployedReleaseExists_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.InputOutput, NewerDeployedReleaseExists_Indicator?.ToString())
                };

                // The await, with ConfigureAwait(false), makes the reads below happen only after
                // ExecuteNonQueryAsync has completed.
                await this.ExecuteNonQueryAsync(procName, inputParameters).ConfigureAwait(false);
                // Reads the same positions 2 and 3 as the sync version, converting each with
                // GetValue<YNIndicator?>.
                return (inputParameters[2].GetValue<YNIndicator?>(), inputParameters[3].GetValue<YNIndicator?>());
            }
            /// <summary>
            /// Sends an application id, a release number and a 64-bit Release_Sequence. The
            /// sequence is declared as DbType.Int64 here and in Releases_ImportRelease.
            /// </summary>
            public void Releases_ResequenceRelease(int? Application_Id, string Release_Number, long? Release_Sequence)
            {
                var procName = "Releases_ResequenceRelease";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Release_Sequence", DbType.Int64, 0, ParameterDirection.Input, Release_Sequence)
                };

                // No value is returned; the call completes or throws.
                this.ExecuteNonQuery(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_ResequenceRelease. It returns the task directly without
            /// awaiting it.
            /// </summary>
            public Task Releases_ResequenceReleaseAsync(int? Application_Id, string Release_Number, long? Release_Sequence)
            {
                var procName = "Releases_ResequenceRelease";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Release_Sequence", DbType.Int64, 0, ParameterDirection.Input, Release_Sequence)
                };

                return this.ExecuteNonQueryAsync(procName, inputParameters);
            }
            /// <summary>
            /// Sends the release pair together with a configuration file id and a version number,
            /// all nullable and passed through without checks.
            /// </summary>
            public void Releases_SetConfigurationFileVersion(int? Application_Id, string Release_Number, int? ConfigurationFile_Id, int? Version_Number)
            {
                var procName = "Releases_SetConfigurationFileVersion";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number)
                };

                // Runs as a command; no parameter is read back afterwards.
                this.ExecuteNonQuery(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_SetConfigurationFileVersion with the identical four-parameter
            /// array.
            /// </summary>
            public Task Releases_SetConfigurationFileVersionAsync(int? Application_Id, string Release_Number, int? ConfigurationFile_Id, int? Version_Number)
            {
                var procName = "Releases_SetConfigurationFileVersion";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ConfigurationFile_Id", DbType.Int32, 0, ParameterDirection.Input, ConfigurationFile_Id),
                    new GenericDbParameter("@Version_Number", DbType.Int32, 0, ParameterDirection.Input, Version_Number)
                };

                return this.ExecuteNonQueryAsync(procName, inputParameters);
            }
            /// <summary>
            /// Build_Number is a string, declared as AnsiString of size 50 like Release_Number, not
            /// an integer id. Callers pass the build's number text.
            /// </summary>
            public void Releases_SetFurthestBuild(int? Application_Id, string Release_Number, string Build_Number)
            {
                var procName = "Releases_SetFurthestBuild";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number)
                };

                // Only success or an exception comes back to the caller.
                this.ExecuteNonQuery(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_SetFurthestBuild. It returns ExecuteNonQueryAsync's task
            /// unawaited.
            /// </summary>
            public Task Releases_SetFurthestBuildAsync(int? Application_Id, string Release_Number, string Build_Number)
            {
                var procName = "Releases_SetFurthestBuild";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number)
                };

                return this.ExecuteNonQueryAsync(procName, inputParameters);
            }
            /// <summary>
            /// Sends only the release pair to Releases_UnCancelRelease. Unlike
            /// Releases_ImportRelease, it passes no user name or date.
            /// </summary>
            public void Releases_UnCancelRelease(int? Application_Id, string Release_Number)
            {
                var procName = "Releases_UnCancelRelease";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };

                // No output is read; the result is success or an exception.
                this.ExecuteNonQuery(procName, inputParameters);
            }

            /// <summary>
            /// Async twin of Releases_UnCancelRelease. The returned task must be awaited to observe
            /// completion or failure.
            /// </summary>
            public Task Releases_UnCancelReleaseAsync(int? Application_Id, string Release_Number)
            {
                var procName = "Releases_UnCancelRelease";
                var inputParameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };

                // As in the other async command methods, this returns the helper's task without
                // awaiting it.
                return this.ExecuteNonQueryAsync(procName, inputParameters);
            }
        }
    }
}
