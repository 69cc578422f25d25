/*
 * Wraps the issue, issue-source and log-message stored procedures as methods on the shared
 * database context. Each method builds an array of GenericDbParameter entries, each giving a name,
 * DbType, size, direction and value, and passes it with the procedure name to an execution helper
 * on the context. Writes go through ExecuteNonQuery or ExecuteNonQueryAsync, and row reads go
 * through EnumerateTable or ExecuteTableAsync. Generated ids come back by reading an InputOutput
 * entry at a fixed array index. Most procedures have a synchronous and an asynchronous twin whose
 * parameter arrays are identical, so a change to one must be copied to the other.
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
        public partial class Context
        {
            /// <summary>Calls Issues_CreateIssue stored procedure.</summary>
            public System.Nullable<int> Issues_CreateIssue(System.Nullable<int> Application_Id, string Release_Number, string Type_Text, string Title_Text, string Description_Text, System.Nullable<Privobex.Data.YNIndicator> Closed_Indicator, string Build_Number = null, string CreatedBy_User_Name = null, System.Nullable<System.DateTime> CreatedOn_Date = default(System.Nullable<System.DateTime>), string IssueTracker_IssueId_Text = null, string IssueTracker_IssueStatus_Text = null, System.Nullable<System.DateTime> IssueTracker_LastSync_Date = default(System.Nullable<System.DateTime>), string IssueTracker_IssueUrl_Text = null, System.Nullable<int> Issue_Id = default(System.Nullable<int>))
            {
                // The order of entries matters: the output id is read back by position after the
                // call, so @Issue_Id must stay at index 13, the last of the 14 entries. String
                // sizes match the column widths: 50 for release and type, 200 for title and -1 for
                // the unbounded description.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Type_Text", DbType.String, 50, ParameterDirection.Input, Type_Text),
                    new GenericDbParameter("@Title_Text", DbType.String, 200, ParameterDirection.Input, Title_Text),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Closed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Closed_Indicator.HasValue ? Closed_Indicator.Value.ToString() : null),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@IssueTracker_IssueId_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueId_Text),
                    new GenericDbParameter("@IssueTracker_IssueStatus_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueStatus_Text),
                    new GenericDbParameter("@IssueTracker_LastSync_Date", DbType.DateTime, 0, ParameterDirection.Input, IssueTracker_LastSync_Date),
                    new GenericDbParameter("@IssueTracker_IssueUrl_Text", DbType.String, 255, ParameterDirection.Input, IssueTracker_IssueUrl_Text),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Issue_Id)
                };
                // Runs the procedure for its side effects only; the new id arrives through the
                // InputOutput @Issue_Id entry rather than a result set.
                this.ExecuteNonQuery("Issues_CreateIssue", parameters);
                // Index 13 is @Issue_Id, the only entry whose direction lets the procedure write a
                // value back. Inserting a parameter before it without updating this index would
                // make the method return the wrong value.
                var outputValue = parameters[13].Value;
                // A DBNull output becomes a null int?, and otherwise the boxed Int32 is unboxed.
                // For example, an output of 42 gives 42, and DBNull gives null.
                return Convert.IsDBNull(outputValue) ? null : (System.Nullable<int>)outputValue;
            }

            /// <summary>Calls Issues_CreateIssue stored procedure.</summary>
            public System.Threading.Tasks.Task<System.Nullable<int>> Issues_CreateIssueAsync(System.Nullable<int> Application_Id, string Release_Number, string Type_Text, string Title_Text, string Description_Text, System.Nullable<Privobex.Data.YNIndicator> Closed_Indicator, string Build_Number = null, string CreatedBy_User_Name = null, System.Nullable<System.DateTime> CreatedOn_Date = default(System.Nullable<System.DateTime>), string IssueTracker_IssueId_Text = null, string IssueTracker_IssueStatus_Text = null, System.Nullable<System.DateTime> IssueTracker_LastSync_Date = default(System.Nullable<System.DateTime>), string IssueTracker_IssueUrl_Text = null, System.Nullable<int> Issue_Id = default(System.Nullable<int>))
            {
                // This array must match the synchronous Issues_CreateIssue entry for entry,
                // because the helper below is told to read the result from index 13. The
                // Closed_Indicator enum is sent as its name string in a one-character fixed-length
                // ANSI field, and a null indicator is sent as null.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Type_Text", DbType.String, 50, ParameterDirection.Input, Type_Text),
                    new GenericDbParameter("@Title_Text", DbType.String, 200, ParameterDirection.Input, Title_Text),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Closed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Closed_Indicator.HasValue ? Closed_Indicator.Value.ToString() : null),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, Build_Number),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, CreatedOn_Date),
                    new GenericDbParameter("@IssueTracker_IssueId_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueId_Text),
                    new GenericDbParameter("@IssueTracker_IssueStatus_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueStatus_Text),
                    new GenericDbParameter("@IssueTracker_LastSync_Date", DbType.DateTime, 0, ParameterDirection.Input, IssueTracker_LastSync_Date),
                    new GenericDbParameter("@IssueTracker_IssueUrl_Text", DbType.String, 255, ParameterDirection.Input, IssueTracker_IssueUrl_Text),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Issue_Id)
                };
                // Hands the task straight back without awaiting it. The helper is given index 13
                // so it can pick the @Issue_Id output as the task's result, which mirrors the
                // synchronous version's read of parameters[13].
                return this.ExecuteScalarAsync<System.Nullable<int>>("Issues_CreateIssue", parameters, 13);
            }

            /// <summary>Calls Issues_DeleteIssue stored procedure.</summary>
            public void Issues_DeleteIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
            {
                // Both the application id and the issue id are sent, so the procedure receives the
                // issue together with its application. Either one may be null because both are
                // int?.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };
                // Returns nothing, and no rows-affected count is surfaced to the caller.
                this.ExecuteNonQuery("Issues_DeleteIssue", parameters);
            }

            /// <summary>Calls Issues_DeleteIssue stored procedure.</summary>
            public System.Threading.Tasks.Task Issues_DeleteIssueAsync(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
            {
                // Same two input-only parameters as the synchronous delete; the two arrays must
                // stay in the same order.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };
                // The returned Task completes when the helper finishes, and any database error
                // surfaces through that task.
                return this.ExecuteNonQueryAsync("Issues_DeleteIssue", parameters);
            }

            /// <summary>Calls Issues_GetIssue stored procedure.</summary>
            public Tables.Issues_Extended Issues_GetIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
            {
                // Both values are sent as Int32 input parameters with size 0, since fixed-width
                // types need no length.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };
                // Takes the first row of the result, or the type's default when the procedure
                // returns none; any further rows are ignored.
                return this.EnumerateTable<Tables.Issues_Extended>("Issues_GetIssue", parameters).FirstOrDefault();
            }

            /// <summary>Calls Issues_GetIssue stored procedure.</summary>
            public async System.Threading.Tasks.Task<Tables.Issues_Extended> Issues_GetIssueAsync(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
            {
                // Built the same way as in Issues_GetIssue so that both versions send identical
                // arguments.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };
                // Awaits the whole result list, then takes its first element or the default when
                // the list is empty. ConfigureAwait(false) lets the continuation run without
                // returning to the caller's synchronization context.
                return (await this.ExecuteTableAsync<Tables.Issues_Extended>("Issues_GetIssue", parameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>Calls Issues_GetIssues stored procedure.</summary>
            public IEnumerable<Tables.Issues_Extended> Issues_GetIssues(System.Nullable<int> Application_Id, string Release_Number = null)
            {
                // Release_Number defaults to null, and a null string is passed unchanged as the
                // parameter value, so callers can omit the release.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };
                // Returns the helper's sequence as is, without materializing it here, so rows are
                // produced only when the caller iterates.
                return this.EnumerateTable<Tables.Issues_Extended>("Issues_GetIssues", parameters);
            }

            /// <summary>Calls Issues_GetIssues stored procedure.</summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Issues_Extended>> Issues_GetIssuesAsync(System.Nullable<int> Application_Id, string Release_Number = null)
            {
                // Identical parameters to the synchronous Issues_GetIssues, including the
                // 50-character ANSI release number.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number)
                };
                // Unlike the synchronous twin, this one gives back an IList, so all rows are
                // gathered before the task completes.
                return this.ExecuteTableAsync<Tables.Issues_Extended>("Issues_GetIssues", parameters);
            }

            /// <summary>Calls Issues_GetIssueTypes stored procedure.</summary>
            public IEnumerable<Tables.Issues_Types> Issues_GetIssueTypes()
            {
                // The procedure takes no arguments, but an empty array is still passed because the
                // helper expects one.
                var parameters = new GenericDbParameter[0];
                // Yields Issues_Types rows, which is a different row type from the issue queries
                // above.
                return this.EnumerateTable<Tables.Issues_Types>("Issues_GetIssueTypes", parameters);
            }

            /// <summary>Calls Issues_GetIssueTypes stored procedure.</summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.Issues_Types>> Issues_GetIssueTypesAsync()
            {
                // An empty array is used here too, matching the synchronous version.
                var parameters = new GenericDbParameter[0];
                // Completes with the full list of issue types.
                return this.ExecuteTableAsync<Tables.Issues_Types>("Issues_GetIssueTypes", parameters);
            }

            /// <summary>Calls Issues_ReopenIssue stored procedure.</summary>
            public void Issues_ReopenIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
            {
                // Takes the same pair of ids as delete, with both entries input-only.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };
                // Executes for its side effect only; nothing is read back.
                this.ExecuteNonQuery("Issues_ReopenIssue", parameters);
            }

            /// <summary>Calls Issues_ReopenIssue stored procedure.</summary>
            public System.Threading.Tasks.Task Issues_ReopenIssueAsync(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id)
            {
                // Must list the same two parameters, in the same order, as Issues_ReopenIssue.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id)
                };
                // Returns the helper's task directly.
                return this.ExecuteNonQueryAsync("Issues_ReopenIssue", parameters);
            }

            /// <summary>Calls Issues_UpdateIssue stored procedure.</summary>
            public void Issues_UpdateIssue(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id, string Release_Number, string Type_Text = null, string Title_Text = null, string Description_Text = null, System.Nullable<Privobex.Data.YNIndicator> Closed_Indicator = default(System.Nullable<Privobex.Data.YNIndicator>), string IssueTracker_IssueStatus_Text = null, string IssueTracker_IssueUrl_Text = null, System.Nullable<System.DateTime> IssueTracker_LastSync_Date = default(System.Nullable<System.DateTime>))
            {
                // Application_Id, Issue_Id and Release_Number have no defaults and must be
                // supplied, while every other field defaults to null. There is no InputOutput
                // entry here, so the update reports no value back. The order differs from create:
                // the status, URL and sync-date entries come in a different sequence.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Type_Text", DbType.String, 50, ParameterDirection.Input, Type_Text),
                    new GenericDbParameter("@Title_Text", DbType.String, 200, ParameterDirection.Input, Title_Text),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Closed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Closed_Indicator.HasValue ? Closed_Indicator.Value.ToString() : null),
                    new GenericDbParameter("@IssueTracker_IssueStatus_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueStatus_Text),
                    new GenericDbParameter("@IssueTracker_IssueUrl_Text", DbType.String, 255, ParameterDirection.Input, IssueTracker_IssueUrl_Text),
                    new GenericDbParameter("@IssueTracker_LastSync_Date", DbType.DateTime, 0, ParameterDirection.Input, IssueTracker_LastSync_Date)
                };
                // No output is read after the call, so array order matters only for keeping the
                // two twins consistent.
                this.ExecuteNonQuery("Issues_UpdateIssue", parameters);
            }

            /// <summary>Calls Issues_UpdateIssue stored procedure.</summary>
            public System.Threading.Tasks.Task Issues_UpdateIssueAsync(System.Nullable<int> Application_Id, System.Nullable<int> Issue_Id, string Release_Number, string Type_Text = null, string Title_Text = null, string Description_Text = null, System.Nullable<Privobex.Data.YNIndicator> Closed_Indicator = default(System.Nullable<Privobex.Data.YNIndicator>), string IssueTracker_IssueStatus_Text = null, string IssueTracker_IssueUrl_Text = null, System.Nullable<System.DateTime> IssueTracker_LastSync_Date = default(System.Nullable<System.DateTime>))
            {
                // Kept entry for entry the same as Issues_UpdateIssue, including the
                // enum-to-string conversion for Closed_Indicator.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Issue_Id", DbType.Int32, 0, ParameterDirection.Input, Issue_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@Type_Text", DbType.String, 50, ParameterDirection.Input, Type_Text),
                    new GenericDbParameter("@Title_Text", DbType.String, 200, ParameterDirection.Input, Title_Text),
                    new GenericDbParameter("@Description_Text", DbType.String, -1, ParameterDirection.Input, Description_Text),
                    new GenericDbParameter("@Closed_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Closed_Indicator.HasValue ? Closed_Indicator.Value.ToString() : null),
                    new GenericDbParameter("@IssueTracker_IssueStatus_Text", DbType.String, 100, ParameterDirection.Input, IssueTracker_IssueStatus_Text),
                    new GenericDbParameter("@IssueTracker_IssueUrl_Text", DbType.String, 255, ParameterDirection.Input, IssueTracker_IssueUrl_Text),
                    new GenericDbParameter("@IssueTracker_LastSync_Date", DbType.DateTime, 0, ParameterDirection.Input, IssueTracker_LastSync_Date)
                };
                // Returns the task without awaiting, so no async state machine is created.
                return this.ExecuteNonQueryAsync("Issues_UpdateIssue", parameters);
            }

            /// <summary>Calls IssueSources_CreateOrUpdateIssueSource stored procedure.</summary>
            public System.Nullable<int> IssueSources_CreateOrUpdateIssueSource(string IssueSource_Name, System.Nullable<int> Application_Id, System.Nullable<int> ApplicationGroup_Id, string IssueSource_Configuration, System.Nullable<int> IssueSource_Id = default(System.Nullable<int>))
            {
                // The configuration is sent with DbType.Xml and size 0. @IssueSource_Id is
                // InputOutput at index 4, so an existing id can be sent in and the procedure's
                // value is read back from that position.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Name", DbType.AnsiString, 255, ParameterDirection.Input, IssueSource_Name),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@IssueSource_Configuration", DbType.Xml, 0, ParameterDirection.Input, IssueSource_Configuration),
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.InputOutput, IssueSource_Id)
                };
                // Runs the procedure; its result comes back through the @IssueSource_Id entry
                // rather than a result set.
                this.ExecuteNonQuery("IssueSources_CreateOrUpdateIssueSource", parameters);
                // Index 4 is the fifth and last entry, @IssueSource_Id, and must move with it if
                // entries are added or reordered.
                var outputValue = parameters[4].Value;
                // Converts DBNull to null, otherwise unboxes the Int32. For example, sending null
                // for a new source and getting back 7 yields 7.
                return Convert.IsDBNull(outputValue) ? null : (System.Nullable<int>)outputValue;
            }

            /// <summary>Calls IssueSources_CreateOrUpdateIssueSource stored procedure.</summary>
            public System.Threading.Tasks.Task<System.Nullable<int>> IssueSources_CreateOrUpdateIssueSourceAsync(string IssueSource_Name, System.Nullable<int> Application_Id, System.Nullable<int> ApplicationGroup_Id, string IssueSource_Configuration, System.Nullable<int> IssueSource_Id = default(System.Nullable<int>))
            {
                // Must match the synchronous version exactly, because the helper below reads
                // position 4.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Name", DbType.AnsiString, 255, ParameterDirection.Input, IssueSource_Name),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id),
                    new GenericDbParameter("@IssueSource_Configuration", DbType.Xml, 0, ParameterDirection.Input, IssueSource_Configuration),
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.InputOutput, IssueSource_Id)
                };
                // Index 4 tells the helper which entry's value becomes the task result, here
                // @IssueSource_Id.
                return this.ExecuteScalarAsync<System.Nullable<int>>("IssueSources_CreateOrUpdateIssueSource", parameters, 4);
            }

            /// <summary>Calls IssueSources_DeleteIssueSource stored procedure.</summary>
            public void IssueSources_DeleteIssueSource(System.Nullable<int> IssueSource_Id)
            {
                // A single input-only Int32 entry; no application id is sent, unlike the issue
                // delete.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.Input, IssueSource_Id)
                };
                // Executes for its side effect; nothing is returned.
                this.ExecuteNonQuery("IssueSources_DeleteIssueSource", parameters);
            }

            /// <summary>Calls IssueSources_DeleteIssueSource stored procedure.</summary>
            public System.Threading.Tasks.Task IssueSources_DeleteIssueSourceAsync(System.Nullable<int> IssueSource_Id)
            {
                // Same single parameter as the synchronous delete.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.Input, IssueSource_Id)
                };
                // Returns the helper's task directly.
                return this.ExecuteNonQueryAsync("IssueSources_DeleteIssueSource", parameters);
            }

            /// <summary>Calls IssueSources_GetIssueSource stored procedure.</summary>
            public Tables.IssueSources_Extended IssueSources_GetIssueSource(System.Nullable<int> IssueSource_Id)
            {
                // Looks the source up by its id alone.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.Input, IssueSource_Id)
                };
                // Takes the first row, or the default when no source matches.
                return this.EnumerateTable<Tables.IssueSources_Extended>("IssueSources_GetIssueSource", parameters).FirstOrDefault();
            }

            /// <summary>Calls IssueSources_GetIssueSource stored procedure.</summary>
            public async System.Threading.Tasks.Task<Tables.IssueSources_Extended> IssueSources_GetIssueSourceAsync(System.Nullable<int> IssueSource_Id)
            {
                // Same single-entry array as IssueSources_GetIssueSource.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.Input, IssueSource_Id)
                };
                // Awaits the full list before taking the first element; the continuation is not
                // tied to the caller's context.
                return (await this.ExecuteTableAsync<Tables.IssueSources_Extended>("IssueSources_GetIssueSource", parameters).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>Calls IssueSources_GetIssueSources stored procedure.</summary>
            public IEnumerable<Tables.IssueSources_Extended> IssueSources_GetIssueSources(System.Nullable<int> Release_Id = null)
            {
                // Release_Id is optional, and a null is sent unchanged when the caller omits it.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };
                // Returns the helper's sequence without materializing it.
                return this.EnumerateTable<Tables.IssueSources_Extended>("IssueSources_GetIssueSources", parameters);
            }

            /// <summary>Calls IssueSources_GetIssueSources stored procedure.</summary>
            public System.Threading.Tasks.Task<System.Collections.Generic.IList<Tables.IssueSources_Extended>> IssueSources_GetIssueSourcesAsync(System.Nullable<int> Release_Id = null)
            {
                // Identical to the synchronous parameter array.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, Release_Id)
                };
                // Completes with every returned row gathered into a list.
                return this.ExecuteTableAsync<Tables.IssueSources_Extended>("IssueSources_GetIssueSources", parameters);
            }

            /// <summary>Calls IssueSources_UpdateLastPull stored procedure.</summary>
            public System.Nullable<int> IssueSources_UpdateLastPull(System.Nullable<int> IssueSource_Id, System.Nullable<System.DateTime> Last_Pull_Date, System.Nullable<int> Last_Execution_Id, string Last_Error_Text)
            {
                // All four entries are Input, and Last_Error_Text is an unbounded ANSI string
                // passed with size -1. Index 0 holds @IssueSource_Id, which the lines after the
                // call read back.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.Input, IssueSource_Id),
                    new GenericDbParameter("@Last_Pull_Date", DbType.DateTime, 0, ParameterDirection.Input, Last_Pull_Date),
                    new GenericDbParameter("@Last_Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Last_Execution_Id),
                    new GenericDbParameter("@Last_Error_Text", DbType.AnsiString, -1, ParameterDirection.Input, Last_Error_Text)
                };
                // Runs the procedure before the value is read, so the read reflects whatever the
                // parameter holds once the call returns.
                this.ExecuteNonQuery("IssueSources_UpdateLastPull", parameters);
                // Reads position 0, the @IssueSource_Id entry, which is the first entry of the
                // array.
                var outputValue = parameters[0].Value;
                // DBNull becomes null, otherwise the Int32 is unboxed. If the parameter still
                // holds the id passed in, for example 12, the method returns 12.
                return Convert.IsDBNull(outputValue) ? null : (System.Nullable<int>)outputValue;
            }

            /// <summary>Calls IssueSources_UpdateLastPull stored procedure.</summary>
            public System.Threading.Tasks.Task<System.Nullable<int>> IssueSources_UpdateLastPullAsync(System.Nullable<int> IssueSource_Id, System.Nullable<System.DateTime> Last_Pull_Date, System.Nullable<int> Last_Execution_Id, string Last_Error_Text)
            {
                // Same four entries in the same order, because the helper below is pointed at
                // index 0.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@IssueSource_Id", DbType.Int32, 0, ParameterDirection.Input, IssueSource_Id),
                    new GenericDbParameter("@Last_Pull_Date", DbType.DateTime, 0, ParameterDirection.Input, Last_Pull_Date),
                    new GenericDbParameter("@Last_Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Last_Execution_Id),
                    new GenericDbParameter("@Last_Error_Text", DbType.AnsiString, -1, ParameterDirection.Input, Last_Error_Text)
                };
                // Index 0 makes @IssueSource_Id the source of the task's result, matching the
                // synchronous version's read of parameters[0].
                return this.ExecuteScalarAsync<System.Nullable<int>>("IssueSources_UpdateLastPull", parameters, 0);
            }

            /// <summary>Calls LogMessages_AddMessage stored procedure.</summary>
            public void LogMessages_AddMessage(string Message_Text, System.Nullable<int> Message_Level = null, string Category_Name = null, byte[] Details_Bytes = null, System.Nullable<int> Application_Id = null, System.Nullable<int> EventListener_Id = null, System.Nullable<int> Server_Id = null, System.Nullable<Privobex.Data.YNIndicator> ShowNotification_Indicator = null)
            {
                // Only Message_Text is required. Category_Name is capped at 30 ANSI characters,
                // and Details_Bytes is sent as unbounded binary with size -1.
                // ShowNotification_Indicator is converted from the enum to its name string in a
                // one-character fixed-length field, or null when it is absent.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Message_Text", DbType.AnsiString, -1, ParameterDirection.Input, Message_Text),
                    new GenericDbParameter("@Message_Level", DbType.Int32, 0, ParameterDirection.Input, Message_Level),
                    new GenericDbParameter("@Category_Name", DbType.AnsiString, 30, ParameterDirection.Input, Category_Name),
                    new GenericDbParameter("@Details_Bytes", DbType.Binary, -1, ParameterDirection.Input, Details_Bytes),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ShowNotification_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ShowNotification_Indicator.HasValue ? ShowNotification_Indicator.Value.ToString() : null)
                };
                // Nothing is read back after the message is added.
                this.ExecuteNonQuery("LogMessages_AddMessage", parameters);
            }

            /// <summary>Calls LogMessages_AddMessage stored procedure.</summary>
            public System.Threading.Tasks.Task LogMessages_AddMessageAsync(string Message_Text, System.Nullable<int> Message_Level = null, string Category_Name = null, byte[] Details_Bytes = null, System.Nullable<int> Application_Id = null, System.Nullable<int> EventListener_Id = null, System.Nullable<int> Server_Id = null, System.Nullable<Privobex.Data.YNIndicator> ShowNotification_Indicator = null)
            {
                // Must stay identical to LogMessages_AddMessage so both paths store messages the
                // same way.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Message_Text", DbType.AnsiString, -1, ParameterDirection.Input, Message_Text),
                    new GenericDbParameter("@Message_Level", DbType.Int32, 0, ParameterDirection.Input, Message_Level),
                    new GenericDbParameter("@Category_Name", DbType.AnsiString, 30, ParameterDirection.Input, Category_Name),
                    new GenericDbParameter("@Details_Bytes", DbType.Binary, -1, ParameterDirection.Input, Details_Bytes),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@EventListener_Id", DbType.Int32, 0, ParameterDirection.Input, EventListener_Id),
                    new GenericDbParameter("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id),
                    new GenericDbParameter("@ShowNotification_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ShowNotification_Indicator.HasValue ? ShowNotification_Indicator.Value.ToString() : null)
                };
                // Returns the helper's task; a failure to write the message surfaces through that
                // task, not at the call site.
                return this.ExecuteNonQueryAsync("LogMessages_AddMessage", parameters);
            }

            /// <summary>Calls LogMessages_DeleteMessages stored procedure.</summary>
            public void LogMessages_DeleteMessages(System.Nullable<int> LogMessage_Id = null)
            {
                // LogMessage_Id defaults to null, so calling with no argument sends a null id. How
                // the procedure treats null is decided by the procedure, not by this wrapper.
                var parameters = new GenericDbParameter[]
                {
                    new GenericDbParameter("@LogMessage_Id", DbType.Int32, 0, ParameterDirection.Input, LogMessage_Id)
                };
                // Executes for its side effect only; the number of messages removed is not
                // reported.
                this.ExecuteNonQuery("LogMessages_DeleteMessages", parameters);
            }
        }
    }
}
