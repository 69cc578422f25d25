/*
 * Wraps the execution-related stored procedures of the database context. Each method packs its
 * arguments into a GenericDbParameter array whose names and types match the procedure's
 * parameters. It then passes the procedure name and that array to one of the context's shared
 * helpers. Most calls come in pairs: a synchronous one built on EnumerateTable or ExecuteNonQuery,
 * and an asynchronous one built on ExecuteTableAsync, ExecuteNonQueryAsync or ExecuteScalarAsync.
 * Both members of a pair send the same procedure name and parameters. Single-record lookups take
 * the first returned row, and the two methods that return a value read it back from an InputOutput
 * parameter at a fixed position in the array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.SqlServer.Server;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Gets a specified execution
            /// </summary>
            /// <returns>Task`1.</returns>
            public async Task<Tables.Executions_Extended> Executions_GetExecutionAsync(int? Execution_Id)
            {
                // Parameter names must match the procedure's declared names, including the @
                // prefix. Int32 parameters are given a size of 0, while string and binary
                // parameters carry a length.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
				};

                // The whole result list is awaited before any row is picked. ConfigureAwait(false)
                // lets the rest of the method resume on any thread instead of the captured
                // synchronization context.
                var returnValue = (await this.ExecuteTableAsync<Tables.Executions_Extended>("Executions_GetExecution", parameters).ConfigureAwait(false));
                // FirstOrDefault yields the first row, or the default value (null for a reference
                // type) when the procedure returns no rows. Any further rows are ignored.
                return ((returnValue.FirstOrDefault()));
            }

            /// <summary>
            /// Gets a specified execution with all related data.
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.Executions_Related> Executions_GetExecutionAndRelated(
                int? Execution_Id
            )
            {
                // Sends the same procedure and parameter as the asynchronous overload below. This
                // version returns whatever EnumerateTable produces, while the async one yields an
                // IList.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
				};

                // The related data comes back as rows of the single Executions_Related shape
                // rather than as separate typed sets.
                return this.EnumerateTable<Tables.Executions_Related>("Executions_GetExecutionAndRelated", parameters);
            }

            /// <summary>
            /// Gets a specified execution with all related data.
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.Executions_Related>> Executions_GetExecutionAndRelatedAsync(
                int? Execution_Id
            )
            {
                // Must stay in step with the synchronous overload: same parameter name, type and
                // direction. Otherwise the two paths call the procedure differently.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };

                // Returns the helper's task directly without awaiting it, so this method adds no
                // continuation of its own.
                return this.ExecuteTableAsync<Tables.Executions_Related>("Executions_GetExecutionAndRelated", parameters);
            }

            /// <summary>
            /// Gets a list of log scopes for the specified execution
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.ScopedExecutionLogs> Executions_GetExecutionLogScopes(
                int? Execution_Id
            )
            {
                // One input, the execution id, selects which execution's log scopes the procedure
                // lists.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
				};

                return this.EnumerateTable<Tables.ScopedExecutionLogs>("Executions_GetExecutionLogScopes", parameters);
            }

            /// <summary>
            /// Gets a list of log scopes for the specified execution
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.ScopedExecutionLogs>> Executions_GetExecutionLogScopesAsync(
                int? Execution_Id
            )
            {
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };

                // Same procedure name as the synchronous overload; only the helper differs.
                return this.ExecuteTableAsync<Tables.ScopedExecutionLogs>("Executions_GetExecutionLogScopes", parameters);
            }

            /// <summary>
            /// Gets all active executions, or optionally, all executions
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.Executions_Extended> Executions_GetExecutions(
                int? Execution_Count = null,
                string ExecutionRunState_Code = null,
                string ExecutionStatus_Code = null
            )
            {
                // All three filters are optional and default to null. A call with no arguments
                // therefore sends three null parameters and leaves the choice of rows to the
                // procedure.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Count", DbType.Int32, 0, ParameterDirection.Input, Execution_Count), 
					new GenericDbParameter("@ExecutionRunState_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionRunState_Code), 
					new GenericDbParameter("@ExecutionStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionStatus_Code)
				};

                // EnumerateTable is the synchronous counterpart of the ExecuteTableAsync call used
                // by the next method. Both take the procedure name and a parameter array built the
                // same way.
                return this.EnumerateTable<Tables.Executions_Extended>("Executions_GetExecutions", parameters);
            }

            /// <summary>
            /// Gets all active executions, or optionally, all executions
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.Executions_Extended>> Executions_GetExecutionsAsync(
                int? Execution_Count = null,
                string ExecutionRunState_Code = null,
                string ExecutionStatus_Code = null
            )
            {
                // Mirrors the synchronous overload parameter for parameter, including the
                // one-character sizes of the two code filters.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Count", DbType.Int32, 0, ParameterDirection.Input, Execution_Count),
                    new GenericDbParameter("@ExecutionRunState_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionRunState_Code),
                    new GenericDbParameter("@ExecutionStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionStatus_Code)
                };

                return this.ExecuteTableAsync<Tables.Executions_Extended>("Executions_GetExecutions", parameters);
            }

            /// <summary>
            /// Gets executions pending cancellation.
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.Executions_Extended> Executions_GetExecutionsPendingCancellation()
            {
                // An empty array stands for a procedure that takes no parameters; the procedure
                // alone decides which executions are pending cancellation.
                var parameters = new GenericDbParameter[] {
                };

                return this.EnumerateTable<Tables.Executions_Extended>("Executions_GetExecutionsPendingCancellation", parameters);
            }

            /// <summary>
            /// Gets executions pending cancellation.
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.Executions_Extended>> Executions_GetExecutionsPendingCancellationAsync()
            {
                // Same empty parameter list as the synchronous version.
                var parameters = new GenericDbParameter[] {
                };

                return this.ExecuteTableAsync<Tables.Executions_Extended>("Executions_GetExecutionsPendingCancellation", parameters);
            }

            /// <summary>
            /// Gets executions pending execution.
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.Executions_Extended> Executions_GetExecutionsToExecute()
            {
                // No filters are sent; the selection of executions to run is made entirely by the
                // procedure.
                var parameters = new GenericDbParameter[] {
                };

                return this.EnumerateTable<Tables.Executions_Extended>("Executions_GetExecutionsToExecute", parameters);
            }

            /// <summary>
            /// Gets executions pending execution.
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.Executions_Extended>> Executions_GetExecutionsToExecuteAsync()
            {
                var parameters = new GenericDbParameter[] {
                };

                // Returns the helper's task unawaited, like the other list-returning async methods
                // here.
                return this.ExecuteTableAsync<Tables.Executions_Extended>("Executions_GetExecutionsToExecute", parameters);
            }

            /// <summary>
            /// Gets entries for the specified log scope
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.ScopedExecutionLogEntries> Executions_GetLogEntries(
                int? Execution_Id,
                int? Scope_Sequence,
                int? Minimum_Scope_HighestLogEntry_Level,
                YNIndicator? IncludeDebug_Indicator
            )
            {
                // Execution_Id and Scope_Sequence together identify one log scope.
                // Minimum_Scope_HighestLogEntry_Level is sent as a plain integer threshold for the
                // procedure to apply.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id), 
					new GenericDbParameter("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence), 
					new GenericDbParameter("@Minimum_Scope_HighestLogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, Minimum_Scope_HighestLogEntry_Level), 
					new GenericDbParameter("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator?.ToString())
				};

                return this.EnumerateTable<Tables.ScopedExecutionLogEntries>("Executions_GetLogEntries", parameters);
            }

            /// <summary>
            /// Gets entries for the specified log scope
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.ScopedExecutionLogEntries>> Executions_GetLogEntriesAsync(
                int? Execution_Id,
                int? Scope_Sequence,
                int? Minimum_Scope_HighestLogEntry_Level,
                YNIndicator? IncludeDebug_Indicator
            )
            {
                // Keeps the same four parameters in the same order and with the same types as the
                // synchronous overload.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@Minimum_Scope_HighestLogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, Minimum_Scope_HighestLogEntry_Level),
                    new GenericDbParameter("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator?.ToString())
                };

                return this.ExecuteTableAsync<Tables.ScopedExecutionLogEntries>("Executions_GetLogEntries", parameters);
            }

            /// <summary>
            /// Gets manual actions currently in progress.
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.ManualActionsInProgress_Extended> Executions_GetManualActionsInProgress(
                int? Application_Id = null,
                string AssignedTo_Principal_Name = null
            )
            {
                // Both filters default to null. The principal name is sent as a variable-length
                // ANSI string with a declared size of 255.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id), 
					new GenericDbParameter("@AssignedTo_Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, AssignedTo_Principal_Name)
				};

                return this.EnumerateTable<Tables.ManualActionsInProgress_Extended>("Executions_GetManualActionsInProgress", parameters);
            }

            /// <summary>
            /// Gets manual actions currently in progress.
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.ManualActionsInProgress_Extended>> Executions_GetManualActionsInProgressAsync(
                int? Application_Id = null,
                string AssignedTo_Principal_Name = null
            )
            {
                // Identical parameter list to the synchronous overload, so both return the same
                // rows for the same arguments.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@AssignedTo_Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, AssignedTo_Principal_Name)
                };

                return this.ExecuteTableAsync<Tables.ManualActionsInProgress_Extended>("Executions_GetManualActionsInProgress", parameters);
            }

            /// <summary>
            /// Gets a specified manual execution
            /// </summary>
            public Tables.ManualExecutions_Extended Executions_GetManualExecution(int? Execution_Id)
            {
                // Unlike the other synchronous single-row lookup pattern elsewhere, this method
                // returns the record itself rather than a sequence.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
				};

                // FirstOrDefault takes the first row of the enumeration, giving the default value
                // when the procedure returns none. Remaining rows are ignored.
                return this.EnumerateTable<Tables.ManualExecutions_Extended>("Executions_GetManualExecution", parameters).FirstOrDefault();
            }

            /// <summary>
            /// Gets a specified manual execution
            /// </summary>
            /// <returns>Task`1.</returns>
            public async Task<Tables.ManualExecutions_Extended> Executions_GetManualExecutionAsync(int? Execution_Id)
            {
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };

                // The full result list is awaited first, and the first row is then taken from it.
                var returnValue = (await this.ExecuteTableAsync<Tables.ManualExecutions_Extended>("Executions_GetManualExecution", parameters).ConfigureAwait(false));
                return ((returnValue.FirstOrDefault()));
            }

            /// <summary>
            /// Gets a part of the log of the specified log scope
            /// </summary>
            /// <returns>IEnumerable`1.</returns>
            public IEnumerable<Tables.ScopedExecutionLogEntries> Executions_GetPartialExecutionLog(
                int? Execution_Id,
                int? Minimum_LogEntry_Sequence,
                YNIndicator? IncludeDebug_Indicator,
                int? Max_LogEntry_Count = null
            )
            {
                // Max_LogEntry_Count is the only optional argument, defaulting to null. The other
                // three must be passed, although each may be null.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id), 
					new GenericDbParameter("@Minimum_LogEntry_Sequence", DbType.Int32, 0, ParameterDirection.Input, Minimum_LogEntry_Sequence), 
					new GenericDbParameter("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator?.ToString()), 
					new GenericDbParameter("@Max_LogEntry_Count", DbType.Int32, 0, ParameterDirection.Input, Max_LogEntry_Count)
				};

                // Returns rows of the same ScopedExecutionLogEntries shape as
                // Executions_GetLogEntries, so both log queries can be handled by the same
                // consumer code.
                return this.EnumerateTable<Tables.ScopedExecutionLogEntries>("Executions_GetPartialExecutionLog", parameters);
            }

            /// <summary>
            /// Gets a part of the log of the specified log scope
            /// </summary>
            /// <returns>Task`1.</returns>
            public Task<IList<Tables.ScopedExecutionLogEntries>> Executions_GetPartialExecutionLogAsync(
                int? Execution_Id,
                int? Minimum_LogEntry_Sequence,
                YNIndicator? IncludeDebug_Indicator,
                int? Max_LogEntry_Count = null
            )
            {
                // Same order and types as the synchronous overload, including the optional
                // trailing count.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Minimum_LogEntry_Sequence", DbType.Int32, 0, ParameterDirection.Input, Minimum_LogEntry_Sequence),
                    new GenericDbParameter("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator?.ToString()),
                    new GenericDbParameter("@Max_LogEntry_Count", DbType.Int32, 0, ParameterDirection.Input, Max_LogEntry_Count)
                };

                return this.ExecuteTableAsync<Tables.ScopedExecutionLogEntries>("Executions_GetPartialExecutionLog", parameters);
            }

            /// <summary>
            /// Gets a specified pipeline stage deployment execution
            /// </summary>
            public Tables.PipelineStageDeploymentExecutions_Extended Executions_GetPipelineStageDeploymentExecution(int? Execution_Id)
            {
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
				};

                // Yields the first row, or the default value when the procedure returns nothing
                // for this id.
                return this.EnumerateTable<Tables.PipelineStageDeploymentExecutions_Extended>("Executions_GetPipelineStageDeploymentExecution", parameters).FirstOrDefault();
            }

            /// <summary>
            /// Gets a specified pipeline stage deployment execution
            /// </summary>
            /// <returns>Task`1.</returns>
            public async Task<Tables.PipelineStageDeploymentExecutions_Extended> Executions_GetPipelineStageDeploymentExecutionAsync(int? Execution_Id)
            {
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };

                // Awaits the complete list before selecting the first row, as the other async
                // single-record lookups do.
                var returnValue = (await this.ExecuteTableAsync<Tables.PipelineStageDeploymentExecutions_Extended>("Executions_GetPipelineStageDeploymentExecution", parameters).ConfigureAwait(false));
                return ((returnValue.FirstOrDefault()));
            }

            /// <summary>
            /// Gets a specified data retention execution
            /// </summary>
            public Tables.RetentionPolicyExecutions Executions_GetRetentionPolicyExecution(int? Execution_Id)
            {
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };

                // Returns the plain RetentionPolicyExecutions row type, not an _Extended shape as
                // the other single-execution lookups do.
                return this.EnumerateTable<Tables.RetentionPolicyExecutions>("Executions_GetRetentionPolicyExecution", parameters).FirstOrDefault();
            }

            /// <summary>
            /// Gets a specified data retention execution
            /// </summary>
            /// <returns>Task`1.</returns>
            public async Task<Tables.RetentionPolicyExecutions> Executions_GetRetentionPolicyExecutionAsync(int? Execution_Id)
            {
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id)
                };

                var returnValue = (await this.ExecuteTableAsync<Tables.RetentionPolicyExecutions>("Executions_GetRetentionPolicyExecution", parameters).ConfigureAwait(false));
                return ((returnValue.FirstOrDefault()));
            }

            /// <summary>
            /// Imports a set of log entries to a scope
            /// </summary>
            public void Executions_ImportLogEntries(
                IEnumerable<SqlDataRecord> LogEntries_Table
            )
            {
                // LogEntries_Table is a sequence of SqlDataRecord rows, the SqlClient form used to
                // stream a table-valued parameter. Each record's columns must line up with the
                // table type the procedure declares. This constructor takes no DbType, size or
                // direction.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@LogEntries_Table", LogEntries_Table)
				};

                // Nothing is returned; the call only writes the supplied rows through the
                // procedure.
                this.ExecuteNonQuery("Executions_ImportLogEntries", parameters);
            }

            /// <summary>
            /// Imports a set of log entries to a scope
            /// </summary>
            /// <returns>Task.</returns>
            public Task Executions_ImportLogEntriesAsync(
                IEnumerable<SqlDataRecord> LogEntries_Table
            )
            {
                // Passes the same record sequence to the async helper. The sequence is consumed
                // when the command runs, not when this array is built.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@LogEntries_Table", LogEntries_Table)
                };

                return this.ExecuteNonQueryAsync("Executions_ImportLogEntries", parameters);
            }

            /// <summary>
            /// Imports a log scope
            /// </summary>
            /// <returns>The added log scope</returns>
            public int? Executions_ImportLogScope(
                int? Execution_Id,
                int? Scope_Sequence,
                int? Parent_Scope_Sequence,
                byte[] Scope_Name,
                DateTime? Start_Date,
                DateTime? End_Date,
                int? HighestLogEntry_Level
            )
            {
                // The array order is part of the contract: @Scope_Sequence sits at index 1, and
                // both overloads read the output from that index after the call. Inserting a
                // parameter before it would return the wrong value.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id), 
					new GenericDbParameter("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, Scope_Sequence), 
					new GenericDbParameter("@Parent_Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Parent_Scope_Sequence), 
					new GenericDbParameter("@Scope_Name", DbType.Binary, -1, ParameterDirection.Input, Scope_Name), 
					new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date), 
					new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date), 
					new GenericDbParameter("@HighestLogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, HighestLogEntry_Level)
				};

                // The output value is only available once the command has run, so this call must
                // come before parameters[1] is read.
                this.ExecuteNonQuery("Executions_ImportLogScope", parameters);

                // A DBNull output becomes null; otherwise the boxed value is cast to int?.
                // Example: if the procedure sets @Scope_Sequence to 4, the method returns 4; if it
                // leaves it NULL, the method returns null.
                return ((Convert.IsDBNull(parameters[1].Value)) ? null : (int?)parameters[1].Value);
            }

            /// <summary>
            /// Imports a log scope
            /// </summary>
            /// <returns>The added log scope</returns>
            public Task<int?> Executions_ImportLogScopeAsync(
                int? Execution_Id,
                int? Scope_Sequence,
                int? Parent_Scope_Sequence,
                byte[] Scope_Name,
                DateTime? Start_Date,
                DateTime? End_Date,
                int? HighestLogEntry_Level
            )
            {
                // Must keep the same order as the synchronous array, because the output is located
                // by position rather than by name.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, Scope_Sequence),
                    new GenericDbParameter("@Parent_Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Parent_Scope_Sequence),
                    new GenericDbParameter("@Scope_Name", DbType.Binary, -1, ParameterDirection.Input, Scope_Name),
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date),
                    new GenericDbParameter("@HighestLogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, HighestLogEntry_Level)
                };

                // The trailing 1 is the index of @Scope_Sequence in the array, the same slot the
                // synchronous overload reads after ExecuteNonQuery.
                return this.ExecuteScalarAsync<int?>("Executions_ImportLogScope", parameters, 1);
            }

            /// <summary>
            /// Checks whether a manual action is complete.
            /// </summary>
            /// <returns>The user who completed the manual action.</returns>
            public string Executions_IsManualActionComplete(
                int? Execution_Id,
                int? ManualAction_Sequence,
                string CompletedBy_User_Name = null
            )
            {
                // CompletedBy_User_Name is InputOutput and defaults to null. Its value after the
                // call, at index 2, becomes the method's result.
                var parameters = new GenericDbParameter[] { 
					new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id), 
					new GenericDbParameter("@ManualAction_Sequence", DbType.Int32, 0, ParameterDirection.Input, ManualAction_Sequence), 
					new GenericDbParameter("@CompletedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.InputOutput, CompletedBy_User_Name)
				};

                // The command must complete before the output parameter holds the procedure's
                // value.
                this.ExecuteNonQuery("Executions_IsManualActionComplete", parameters);

                // A DBNull output is returned as null; otherwise the value is cast to string. Both
                // outcomes come from the same parameter at index 2.
                return ((Convert.IsDBNull(parameters[2].Value)) ? null : (string)parameters[2].Value);
            }

            /// <summary>
            /// Checks whether a manual action is complete.
            /// </summary>
            /// <returns>The user who completed the manual action.</returns>
            public Task<string> Executions_IsManualActionCompleteAsync(
                int? Execution_Id,
                int? ManualAction_Sequence,
                string CompletedBy_User_Name = null
            )
            {
                // Same three parameters in the same order as the synchronous overload, so index 2
                // still refers to the user name.
                var parameters = new GenericDbParameter[] {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ManualAction_Sequence", DbType.Int32, 0, ParameterDirection.Input, ManualAction_Sequence),
                    new GenericDbParameter("@CompletedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.InputOutput, CompletedBy_User_Name)
                };

                // The trailing 2 selects @CompletedBy_User_Name, matching the slot the synchronous
                // overload reads.
                return this.ExecuteScalarAsync<string>("Executions_IsManualActionComplete", parameters, 2);
            }
        }
    }
}
