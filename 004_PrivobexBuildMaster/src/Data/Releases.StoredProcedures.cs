/*
 * Wraps the release procedures as methods on the shared database context, covering cancelling,
 * creating or updating releases, deployables, release notes and target dates, deleting them, and
 * querying releases. Every operation has a synchronous and an asynchronous method that build the
 * same typed parameter array and name the same procedure. Most write methods run a non-query and
 * return nothing. Three methods read a value back from a fixed slot of the parameter array after
 * the call. Releases_GetRelease reads three result sets in a fixed order from one reader into a
 * single output object. Reads of a single release reduce the returned rows to the first one, or to
 * null when there are none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.Diagnostics;
using Privobex.BuildMaster.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

#nullable enable

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : BuildMasterDatabaseContext
        {
            /// <summary>
            /// Cancels a release.
            /// </summary>
            public void Releases_CancelRelease(int? Application_Id, string? Release_Number, string? CancelledReason_Text)
            {
                // A release is identified by application id plus release number rather than by
                // release id. The number is non-Unicode text sized 50, and the cancellation reason
                // is sized 500.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@CancelledReason_Text", DbType.AnsiString, 500, ParameterDirection.Input, CancelledReason_Text)
                };
                // The cancel call runs as a non-query and returns nothing to the caller.
                this.ExecuteNonQuery("Releases_CancelRelease", parameters);
            }
            /// <summary>
            /// Cancels a release.
            /// </summary>
            public System.Threading.Tasks.Task Releases_CancelReleaseAsync(int? Application_Id, string? Release_Number, string? CancelledReason_Text)
            {
                // The asynchronous cancel uses the same three entries in the same order as the
                // synchronous one.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@CancelledReason_Text", DbType.AnsiString, 500, ParameterDirection.Input, CancelledReason_Text)
                };
                // The non-query task is returned unawaited, so the caller observes any failure
                // when it awaits that task.
                return this.ExecuteNonQueryAsync("Releases_CancelRelease", parameters);
            }
            /// <summary>
            /// Create new release, or update existing release name attributes
            /// </summary>
            public void Releases_CreateOrUpdateRelease(int? Application_Id, string? Release_Number, string? Pipeline_Name, System.DateTime? Target_Date, string? Release_Name, string? ReleaseTemplate_Name = null)
            {
                // Six values go to one procedure, which covers both creating and updating a
                // release. ReleaseTemplate_Name defaults to null. Pipeline_Name is sized 100,
                // while the other names are sized 50. Target_Date is sent as a nullable DateTime.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Target_Date", DbType.DateTime, 0, ParameterDirection.Input, Target_Date),
                    new GenericDbParameter("@Release_Name", DbType.AnsiString, 50, ParameterDirection.Input, Release_Name),
                    new GenericDbParameter("@ReleaseTemplate_Name", DbType.AnsiString, 50, ParameterDirection.Input, ReleaseTemplate_Name)
                };
                // Nothing is read back, so a caller that needs the release afterwards has to look
                // it up by application and number.
                this.ExecuteNonQuery("Releases_CreateOrUpdateRelease", parameters);
            }
            /// <summary>
            /// Create new release, or update existing release name attributes
            /// </summary>
            public System.Threading.Tasks.Task Releases_CreateOrUpdateReleaseAsync(int? Application_Id, string? Release_Number, string? Pipeline_Name, System.DateTime? Target_Date, string? Release_Name, string? ReleaseTemplate_Name = null)
            {
                // This array mirrors the synchronous create-or-update array; keep the sizes and
                // order in step when either one changes.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, Pipeline_Name),
                    new GenericDbParameter("@Target_Date", DbType.DateTime, 0, ParameterDirection.Input, Target_Date),
                    new GenericDbParameter("@Release_Name", DbType.AnsiString, 50, ParameterDirection.Input, Release_Name),
                    new GenericDbParameter("@ReleaseTemplate_Name", DbType.AnsiString, 50, ParameterDirection.Input, ReleaseTemplate_Name)
                };
                // This returns the non-query task for the same create-or-update procedure.
                return this.ExecuteNonQueryAsync("Releases_CreateOrUpdateRelease", parameters);
            }
            /// <summary>
            /// Add a deployable to a release.
            /// </summary>
            public void Releases_CreateOrUpdateReleaseDeployable(int? Application_Id, string? Release_Number, int? Deployable_Id, int? Referenced_Application_Id, string? Referenced_Release_Number)
            {
                // The release is addressed by application and number, and the deployable by its
                // id. The referenced application and release number are carried alongside, with
                // the number again sized 50.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Referenced_Application_Id", DbType.Int32, 0, ParameterDirection.Input, Referenced_Application_Id),
                    new GenericDbParameter("@Referenced_Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Referenced_Release_Number)
                };
                // Adding or updating the deployable link runs as a non-query, and no id comes
                // back.
                this.ExecuteNonQuery("Releases_CreateOrUpdateReleaseDeployable", parameters);
            }
            /// <summary>
            /// Add a deployable to a release.
            /// </summary>
            public System.Threading.Tasks.Task Releases_CreateOrUpdateReleaseDeployableAsync(int? Application_Id, string? Release_Number, int? Deployable_Id, int? Referenced_Application_Id, string? Referenced_Release_Number)
            {
                // The asynchronous deployable method sends the same five entries as the
                // synchronous one.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id),
                    new GenericDbParameter("@Referenced_Application_Id", DbType.Int32, 0, ParameterDirection.Input, Referenced_Application_Id),
                    new GenericDbParameter("@Referenced_Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Referenced_Release_Number)
                };
                // The non-query task is returned for the caller to await.
                return this.ExecuteNonQueryAsync("Releases_CreateOrUpdateReleaseDeployable", parameters);
            }
            /// <summary>
            /// Add a release note to a release.
            /// </summary>
            public int? Releases_CreateOrUpdateReleaseNote(int? Release_Id, string? Notes_Text, int? Build_Id = null, int? ReleaseNote_Sequence = null)
            {
                // Notes_Text is declared with size -1 instead of a fixed length like the other
                // strings. ReleaseNote_Sequence is InputOutput, so the caller's value, or null by
                // default, goes in, and whatever the procedure writes there comes back. Its index
                // in the array is 3, which the lines below depend on.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Notes_Text", DbType.AnsiString, -1, ParameterDirection.Input, Notes_Text),
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, ReleaseNote_Sequence)
                };
                // The non-query has to finish before the output value in the fourth slot can be
                // read.
                this.ExecuteNonQuery("Releases_CreateOrUpdateReleaseNote", parameters);
                // A DBNull output becomes null. Otherwise the boxed value is unboxed as int?, so
                // if the procedure writes 4, the method returns 4. Reordering the array would
                // break this hard-coded index.
                return Convert.IsDBNull(parameters[3].Value) ? (int?)null : (int?)parameters[3].Value;
            }
            /// <summary>
            /// Add a release note to a release.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Releases_CreateOrUpdateReleaseNoteAsync(int? Release_Id, string? Notes_Text, int? Build_Id = null, int? ReleaseNote_Sequence = null)
            {
                // The asynchronous note method builds the same array, with the InputOutput
                // sequence again at index 3.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Notes_Text", DbType.AnsiString, -1, ParameterDirection.Input, Notes_Text),
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, ReleaseNote_Sequence)
                };
                // The literal 3 passed as the last argument is the position of
                // @ReleaseNote_Sequence, the same slot the synchronous method reads.
                return this.ExecuteScalarAsync<int?>("Releases_CreateOrUpdateReleaseNote", parameters, 3);
            }
            /// <summary>
            /// Inserts or updates a release target date.
            /// </summary>
            public int? Releases_CreateOrUpdateReleaseTargetDate(int? Release_Id, string? Target_Name, System.DateTime? Start_Date, System.DateTime? End_Date, int? ReleaseTargetDate_Id = null)
            {
                // Target_Name uses DbType.String, which is Unicode, unlike the AnsiString names
                // used elsewhere in this file. Start and end dates are sent as nullable DateTime
                // values. The InputOutput id sits at index 4 and defaults to null.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Target_Name", DbType.String, 50, ParameterDirection.Input, Target_Name),
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date),
                    new GenericDbParameter("@ReleaseTargetDate_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ReleaseTargetDate_Id)
                };
                // The output id can only be read once the non-query has completed.
                this.ExecuteNonQuery("Releases_CreateOrUpdateReleaseTargetDate", parameters);
                // Slot 4 holds @ReleaseTargetDate_Id. If the procedure leaves it as DBNull the
                // result is null, and if it writes 12 the result is 12.
                return Convert.IsDBNull(parameters[4].Value) ? (int?)null : (int?)parameters[4].Value;
            }
            /// <summary>
            /// Inserts or updates a release target date.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Releases_CreateOrUpdateReleaseTargetDateAsync(int? Release_Id, string? Target_Name, System.DateTime? Start_Date, System.DateTime? End_Date, int? ReleaseTargetDate_Id = null)
            {
                // The asynchronous target-date method keeps the same five entries in the same
                // order, so index 4 still holds the id.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@Target_Name", DbType.String, 50, ParameterDirection.Input, Target_Name),
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date),
                    new GenericDbParameter("@ReleaseTargetDate_Id", DbType.Int32, 0, ParameterDirection.InputOutput, ReleaseTargetDate_Id)
                };
                // The literal 4 names the slot of @ReleaseTargetDate_Id, matching what the
                // synchronous method reads.
                return this.ExecuteScalarAsync<int?>("Releases_CreateOrUpdateReleaseTargetDate", parameters, 4);
            }
            /// <summary>
            /// Remove a deployable from a release.
            /// </summary>
            public void Releases_DeleteReleaseDeployable(int? Application_Id, string? Release_Number, int? Deployable_Id)
            {
                // The deployable is removed by application, release number and deployable id, not
                // by a release id.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };
                // The removal runs as a non-query, and no result is returned.
                this.ExecuteNonQuery("Releases_DeleteReleaseDeployable", parameters);
            }
            /// <summary>
            /// Remove a deployable from a release.
            /// </summary>
            public System.Threading.Tasks.Task Releases_DeleteReleaseDeployableAsync(int? Application_Id, string? Release_Number, int? Deployable_Id)
            {
                // The asynchronous removal sends the same three entries as the synchronous one.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Deployable_Id", DbType.Int32, 0, ParameterDirection.Input, Deployable_Id)
                };
                // This returns the non-query task for the removal.
                return this.ExecuteNonQueryAsync("Releases_DeleteReleaseDeployable", parameters);
            }
            /// <summary>
            /// Removes a release note from a release.
            /// </summary>
            public void Releases_DeleteReleaseNote(int? Release_Id, int? ReleaseNote_Sequence)
            {
                // A note is addressed by release id plus its sequence number, the value the
                // create-or-update note methods hand back.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.Input, ReleaseNote_Sequence)
                };
                // Deleting the note runs as a non-query and returns nothing.
                this.ExecuteNonQuery("Releases_DeleteReleaseNote", parameters);
            }
            /// <summary>
            /// Removes a release note from a release.
            /// </summary>
            public System.Threading.Tasks.Task Releases_DeleteReleaseNoteAsync(int? Release_Id, int? ReleaseNote_Sequence)
            {
                // The asynchronous note deletion uses the same two-entry array.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id),
                    new GenericDbParameter("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.Input, ReleaseNote_Sequence)
                };
                // The non-query task is returned unawaited.
                return this.ExecuteNonQueryAsync("Releases_DeleteReleaseNote", parameters);
            }
            /// <summary>
            /// Deletes a release target date.
            /// </summary>
            public int? Releases_DeleteReleaseTargetDate(int? ReleaseTargetDate_Id)
            {
                // The only entry is the target-date id, declared as Input.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ReleaseTargetDate_Id", DbType.Int32, 0, ParameterDirection.Input, ReleaseTargetDate_Id)
                };
                // The value in slot 0 is read only after the non-query has run.
                this.ExecuteNonQuery("Releases_DeleteReleaseTargetDate", parameters);
                // The result comes from whatever parameters[0] holds after the call, with DBNull
                // mapped to null.
                return Convert.IsDBNull(parameters[0].Value) ? (int?)null : (int?)parameters[0].Value;
            }
            /// <summary>
            /// Deletes a release target date.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Releases_DeleteReleaseTargetDateAsync(int? ReleaseTargetDate_Id)
            {
                // The asynchronous deletion builds the same single Input entry.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@ReleaseTargetDate_Id", DbType.Int32, 0, ParameterDirection.Input, ReleaseTargetDate_Id)
                };
                // The literal 0 passed as the last argument selects the first and only entry,
                // matching the slot the synchronous method reads.
                return this.ExecuteScalarAsync<int?>("Releases_DeleteReleaseTargetDate", parameters, 0);
            }
            /// <summary>
            /// Gets a list of release uses for the specified release number.
            /// </summary>
            public IEnumerable<Data.Tables.Releases_Extended> Releases_GetDependentReleases(int? Application_Id, string? Release_Number)
            {
                // Dependent releases are looked up by application and release number, with the
                // number sized 50.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };
                // Rows are extended release rows, returned as the helper's enumerable.
                return this.EnumerateTable<Data.Tables.Releases_Extended>("Releases_GetDependentReleases", parameters);
            }
            /// <summary>
            /// Gets a list of release uses for the specified release number.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Data.Tables.Releases_Extended>> Releases_GetDependentReleasesAsync(int? Application_Id, string? Release_Number)
            {
                // The asynchronous lookup of dependent releases sends the same two parameters.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };
                // The rows come back as a task of a list.
                return this.ExecuteTableAsync<Data.Tables.Releases_Extended>("Releases_GetDependentReleases", parameters);
            }
            /// <summary>
            /// Gets the Release identified by Application_Id and Release_Number.
            /// </summary>
            public DB.Outputs.Releases_GetRelease Releases_GetRelease(int? Application_Id, string? Release_Number)
            {
                // The release is keyed by application id and release number.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };
                // One output object collects all three result sets, so it is created before the
                // reader opens.
                var result = new DB.Outputs.Releases_GetRelease();
                // The using block disposes the reader once all result sets have been read,
                // including on an exception.
                using (var reader = this.Execute("Releases_GetRelease", parameters))
                {
                    // The first result set is read as release rows. ToList pulls every row into a
                    // list before the reader moves on.
                    result.Releases_Extended = StrongDataReader.Read<Data.Tables.Releases_Extended>(reader).ToList();
                    // This moves to the next result set. The reads depend on the procedure
                    // returning release rows, then deployables, then configuration files, in that
                    // order.
                    reader.Reader.NextResult();
                    // The second result set holds the release's deployable rows, read fully into a
                    // list.
                    result.ReleaseDeployables_Extended = StrongDataReader.Read<Data.Tables.ReleaseDeployables_Extended>(reader).ToList();
                    reader.Reader.NextResult();
                    // The third result set holds configuration file rows.
                    result.ReleaseConfigurationFiles = StrongDataReader.Read<Data.Tables.ReleaseConfigurationFiles>(reader).ToList();
                    // This moves the reader past the third result set before the using block
                    // disposes it.
                    reader.Reader.NextResult();
                }
                // The object holds three lists even when a set had no rows, because ToList yields
                // an empty list for an empty result.
                return result;
            }
            /// <summary>
            /// Gets the Release identified by Application_Id and Release_Number.
            /// </summary>
            public async System.Threading.Tasks.Task<DB.Outputs.Releases_GetRelease> Releases_GetReleaseAsync(int? Application_Id, string? Release_Number)
            {
                // The asynchronous form takes the same key parameters as the synchronous one.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };
                // The output object is created up front, just as in the synchronous form.
                var result = new DB.Outputs.Releases_GetRelease();
                // ConfigureAwait(false) lets the rest of the method continue without returning to
                // the caller's captured context.
                using (var reader = await this.ExecuteAsync("Releases_GetRelease", parameters).ConfigureAwait(false))
                {
                    // ReadAllAsync reads the whole first result set, release rows, before the next
                    // step advances the reader.
                    result.Releases_Extended = await StrongDataReader.ReadAllAsync<Data.Tables.Releases_Extended>(reader).ConfigureAwait(false);
                    // The reader advances asynchronously to the deployables set, keeping the same
                    // order as the synchronous form.
                    await reader.Reader.NextResultAsync().ConfigureAwait(false);
                    result.ReleaseDeployables_Extended = await StrongDataReader.ReadAllAsync<Data.Tables.ReleaseDeployables_Extended>(reader).ConfigureAwait(false);
                    await reader.Reader.NextResultAsync().ConfigureAwait(false);
                    // The configuration files come from the third result set.
                    result.ReleaseConfigurationFiles = await StrongDataReader.ReadAllAsync<Data.Tables.ReleaseConfigurationFiles>(reader).ConfigureAwait(false);
                    // The reader moves past the last set before disposal, as in the synchronous
                    // form.
                    await reader.Reader.NextResultAsync().ConfigureAwait(false);
                }
                // The populated output object is returned once all three sets have been read.
                return result;
            }
            /// <summary>
            /// Gets the Release identified by Release_Id.
            /// </summary>
            public Data.Tables.Releases_Extended? Releases_GetReleaseById(int? Release_Id)
            {
                // The lookup is by release id alone.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };
                // FirstOrDefault keeps only the first row, so extra rows are ignored and an empty
                // result gives null.
                return this.EnumerateTable<Data.Tables.Releases_Extended>("Releases_GetReleaseById", parameters).FirstOrDefault();
            }
            /// <summary>
            /// Gets the Release identified by Release_Id.
            /// </summary>
            public async System.Threading.Tasks.Task<Data.Tables.Releases_Extended?> Releases_GetReleaseByIdAsync(int? Release_Id)
            {
                // The asynchronous lookup by id sends the same single parameter.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };
                // The whole list is awaited first, then reduced to its first row or to null when
                // it is empty.
                return (await this.ExecuteTableAsync<Data.Tables.Releases_Extended>("Releases_GetReleaseById", parameters).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Gets the Release Deployables identified by Application_Id or Release_Id using Release_Number along with the application id.
            /// </summary>
            public IEnumerable<Data.Tables.ReleaseDeployables_Extended> Releases_GetReleaseDeployables(int? Application_Id = null, int? Release_Id = null)
            {
                // Both ids default to null, so a call with no arguments sends both as null.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };
                // The deployable rows are returned as the helper's enumerable.
                return this.EnumerateTable<Data.Tables.ReleaseDeployables_Extended>("Releases_GetReleaseDeployables", parameters);
            }
            /// <summary>
            /// Gets the Release Deployables identified by Application_Id or Release_Id using Release_Number along with the application id.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Data.Tables.ReleaseDeployables_Extended>> Releases_GetReleaseDeployablesAsync(int? Application_Id = null, int? Release_Id = null)
            {
                // The asynchronous form has the same optional parameters and array as the
                // synchronous one.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };
                // The deployable rows come back as a task of a list.
                return this.ExecuteTableAsync<Data.Tables.ReleaseDeployables_Extended>("Releases_GetReleaseDeployables", parameters);
            }
        }
    }
}
