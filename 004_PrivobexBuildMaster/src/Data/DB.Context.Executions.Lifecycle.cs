/*
 * Wraps stored procedures that create, start, cancel, complete, log and read executions. Each is
 * exposed as a synchronous method and an awaitable twin, and both send the same parameter list.
 * Every method builds GenericDbParameter objects that give each procedure parameter's name,
 * DbType, size and direction, then hands them to ExecuteNonQuery, ExecuteScalarAsync,
 * EnumerateTable or ExecuteTableAsync on the Context. The Create methods return the integer the
 * procedure writes back into their InputOutput parameter, which is how a caller learns an
 * execution id or sequence. Those values feed the other methods: Begin, Cancel, Complete and the
 * log calls key on Execution_Id, and log calls also carry the Scope_Sequence that CreateLogScope
 * returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.SqlServer.Server;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public partial class Context
        {
            /// <summary>
            /// Writes one log line for an execution by running Executions_AddLogEntry and reads
            /// nothing back. The entry is placed by the Execution_Id and Scope_Sequence pair, so a
            /// sequence returned by Executions_CreateLogScope for the same execution fits here.
            /// LogEntry_Text is raw bytes, so any text encoding is the caller's job.
            /// LogEntry_Sequence is input only: leaving it null sends a null parameter and returns
            /// no generated number.
            /// </summary>
            public void Executions_AddLogEntry(Nullable<Int32> Execution_Id, Nullable<Int32> Scope_Sequence, Nullable<Int32> LogEntry_Level, Byte[] LogEntry_Text, Nullable<DateTime> LogEntry_Date, Nullable<Int32> LogEntry_Sequence = null)
            {
                ExecuteNonQuery(
                    "Executions_AddLogEntry",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@LogEntry_Level", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, LogEntry_Level),
                    new GenericDbParameter("@LogEntry_Text", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, LogEntry_Text),
                    new GenericDbParameter("@LogEntry_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, LogEntry_Date),
                    new GenericDbParameter("@LogEntry_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, LogEntry_Sequence)
                );
            }

            /// <summary>
            /// Asynchronous form of Executions_AddLogEntry with an identical parameter list; the
            /// Task from ExecuteNonQueryAsync is returned unawaited, so the caller must await it to
            /// know the write has finished.
            /// </summary>
            public Task Executions_AddLogEntryAsync(Nullable<Int32> Execution_Id, Nullable<Int32> Scope_Sequence, Nullable<Int32> LogEntry_Level, Byte[] LogEntry_Text, Nullable<DateTime> LogEntry_Date, Nullable<Int32> LogEntry_Sequence = null)
            {
                return ExecuteNonQueryAsync(
                    "Executions_AddLogEntry",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@LogEntry_Level", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, LogEntry_Level),
                    new GenericDbParameter("@LogEntry_Text", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, LogEntry_Text),
                    new GenericDbParameter("@LogEntry_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, LogEntry_Date),
                    new GenericDbParameter("@LogEntry_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, LogEntry_Sequence)
                );
            }

            /// <summary>
            /// Sends only the execution id to Executions_BeginExecution; the method returns
            /// nothing, so callers cannot read a status back from it.
            /// </summary>
            public void Executions_BeginExecution(Nullable<Int32> Execution_Id)
            {
                ExecuteNonQuery(
                    "Executions_BeginExecution",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)
                );
            }

            /// <summary>
            /// Awaitable twin of Executions_BeginExecution; returning the Task directly instead of
            /// awaiting it skips an extra async state machine and still lets the caller observe
            /// completion.
            /// </summary>
            public Task Executions_BeginExecutionAsync(Nullable<Int32> Execution_Id)
            {
                return ExecuteNonQueryAsync(
                    "Executions_BeginExecution",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)
                );
            }

            /// <summary>
            /// Runs Executions_CancelExecution with the same single Int32 input as Begin; this
            /// method does no check on the id, so a null id goes out as a null parameter value.
            /// </summary>
            public void Executions_CancelExecution(Nullable<Int32> Execution_Id)
            {
                ExecuteNonQuery(
                    "Executions_CancelExecution",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)
                );
            }

            /// <summary>
            /// Asynchronous cancel; the caller should await the returned Task before assuming the
            /// cancellation was written.
            /// </summary>
            public Task Executions_CancelExecutionAsync(Nullable<Int32> Execution_Id)
            {
                return ExecuteNonQueryAsync(
                    "Executions_CancelExecution",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)
                );
            }

            /// <summary>
            /// Marks an execution finished with a status code. ExecutionStatus_Code is declared as
            /// a fixed-length ANSI string of size 1. This method checks neither the length nor the
            /// value of the string it is given.
            /// </summary>
            public void Executions_CompleteExecution(Nullable<Int32> Execution_Id, String ExecutionStatus_Code)
            {
                ExecuteNonQuery(
                    "Executions_CompleteExecution",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ExecutionStatus_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, ExecutionStatus_Code)
                );
            }

            /// <summary>
            /// Asynchronous twin of Executions_CompleteExecution, sending the same one-character
            /// status parameter.
            /// </summary>
            public Task Executions_CompleteExecutionAsync(Nullable<Int32> Execution_Id, String ExecutionStatus_Code)
            {
                return ExecuteNonQueryAsync(
                    "Executions_CompleteExecution",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ExecutionStatus_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, ExecutionStatus_Code)
                );
            }

            /// <summary>
            /// Closes the log scope named by Execution_Id and Scope_Sequence at End_Date.
            /// HighestLogEntry_Level and SetHighest_Indicator default to null, so a caller can
            /// complete a scope without supplying either.
            /// </summary>
            public void Executions_CompleteLogScope(Nullable<Int32> Execution_Id, Nullable<Int32> Scope_Sequence, Nullable<DateTime> End_Date, Nullable<Int32> HighestLogEntry_Level = null, Nullable<YNIndicator> SetHighest_Indicator = null)
            {
                ExecuteNonQuery(
                    "Executions_CompleteLogScope",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@End_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, End_Date),
                    new GenericDbParameter("@HighestLogEntry_Level", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, HighestLogEntry_Level),
                    new GenericDbParameter("@SetHighest_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, SetHighest_Indicator != null ? SetHighest_Indicator.ToString() : null)
                );
            }

            /// <summary>
            /// Asynchronous CompleteLogScope; it repeats the same conversion of
            /// SetHighest_Indicator, so both forms send identical values.
            /// </summary>
            public Task Executions_CompleteLogScopeAsync(Nullable<Int32> Execution_Id, Nullable<Int32> Scope_Sequence, Nullable<DateTime> End_Date, Nullable<Int32> HighestLogEntry_Level = null, Nullable<YNIndicator> SetHighest_Indicator = null)
            {
                return ExecuteNonQueryAsync(
                    "Executions_CompleteLogScope",
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Scope_Sequence),
                    new GenericDbParameter("@End_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, End_Date),
                    new GenericDbParameter("@HighestLogEntry_Level", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, HighestLogEntry_Level),
                    new GenericDbParameter("@SetHighest_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, SetHighest_Indicator != null ? SetHighest_Indicator.ToString() : null)
                );
            }

            public Nullable<Int32> Executions_CreateBuildTriggerExecution(String Plan_Name, Nullable<Int32> Application_Id, Nullable<Int32> RepositoryMonitor_Id = null, Nullable<Int32> Webhook_Id = null, Nullable<Int32> Execution_Id = null)
            {
                // Kept as a named array rather than passed inline, because the return statement
                // reads the output value back out of it; the position of each entry is therefore
                // tied to the index used below.
                var parameters = new[]
                {
                    new GenericDbParameter("@Plan_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, Plan_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@RepositoryMonitor_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id),
                    new GenericDbParameter("@Webhook_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Webhook_Id),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                ExecuteNonQuery("Executions_CreateBuildTriggerExecution", parameters);
                // Index 4 is @Execution_Id, the fifth entry; inserting or reordering parameters
                // above would make this read a different value or fail the cast. A DBNull output
                // becomes null; otherwise the boxed integer is unboxed, so if the procedure writes
                // 42 the method returns 42.
                return Convert.IsDBNull(parameters[4].Value) ? null : (Nullable<Int32>)parameters[4].Value;
            }

            /// <summary>
            /// Asynchronous build-trigger creation; instead of calling ExecuteNonQuery and reading
            /// the array, it delegates to ExecuteScalarAsync along with the output position.
            /// </summary>
            public Task<Nullable<Int32>> Executions_CreateBuildTriggerExecutionAsync(String Plan_Name, Nullable<Int32> Application_Id, Nullable<Int32> RepositoryMonitor_Id = null, Nullable<Int32> Webhook_Id = null, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Plan_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, Plan_Name),
                    new GenericDbParameter("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@RepositoryMonitor_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RepositoryMonitor_Id),
                    new GenericDbParameter("@Webhook_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Webhook_Id),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                // The 4 here is the array index of @Execution_Id, the same slot the synchronous
                // method reads; it has to change together with any edit to the parameter list.
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreateBuildTriggerExecution", parameters, 4);
            }

            /// <summary>
            /// Creates an execution from an event occurrence and the plan text, which arrives as
            /// bytes, so encoding is the caller's concern. As with the other Create methods,
            /// Execution_Id is sent in and read back, and the method returns the integer the
            /// procedure left there, or null for DBNull.
            /// </summary>
            public Nullable<Int32> Executions_CreateEventListenerExecution(Byte[] PlanText_Bytes, Nullable<Int32> EventOccurrence_Id, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@PlanText_Bytes", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, PlanText_Bytes),
                    new GenericDbParameter("@EventOccurrence_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, EventOccurrence_Id),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                ExecuteNonQuery("Executions_CreateEventListenerExecution", parameters);
                // Here @Execution_Id is the third entry, so the output index is 2, not 4; each
                // Create method hard-codes the index that matches its own array.
                return Convert.IsDBNull(parameters[2].Value) ? null : (Nullable<Int32>)parameters[2].Value;
            }

            public Task<Nullable<Int32>> Executions_CreateEventListenerExecutionAsync(Byte[] PlanText_Bytes, Nullable<Int32> EventOccurrence_Id, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@PlanText_Bytes", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, PlanText_Bytes),
                    new GenericDbParameter("@EventOccurrence_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, EventOccurrence_Id),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                // Index 2 again points at @Execution_Id and must stay matched to the array above.
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreateEventListenerExecution", parameters, 2);
            }

            public Nullable<Int32> Executions_CreateLogScope(Nullable<Int32> Execution_Id, Byte[] Scope_Name, Nullable<Int32> Parent_Scope_Sequence, Nullable<DateTime> Start_Date, Nullable<Int32> Scope_Sequence = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Name", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, Scope_Name),
                    new GenericDbParameter("@Parent_Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Parent_Scope_Sequence),
                    new GenericDbParameter("@Start_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Scope_Sequence)
                };
                ExecuteNonQuery("Executions_CreateLogScope", parameters);
                // The returned Scope_Sequence, paired with the same Execution_Id, is what
                // Executions_AddLogEntry and Executions_CompleteLogScope take; a DBNull output
                // comes back as null.
                return Convert.IsDBNull(parameters[4].Value) ? null : (Nullable<Int32>)parameters[4].Value;
            }

            public Task<Nullable<Int32>> Executions_CreateLogScopeAsync(Nullable<Int32> Execution_Id, Byte[] Scope_Name, Nullable<Int32> Parent_Scope_Sequence, Nullable<DateTime> Start_Date, Nullable<Int32> Scope_Sequence = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@Scope_Name", System.Data.DbType.Binary, -1, System.Data.ParameterDirection.Input, Scope_Name),
                    new GenericDbParameter("@Parent_Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Parent_Scope_Sequence),
                    new GenericDbParameter("@Start_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@Scope_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Scope_Sequence)
                };
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreateLogScope", parameters, 4);
            }

            /// <summary>
            /// Creates a manual execution from a type name and a configuration string.
            /// ExecutionType_Name is declared as ANSI with size 50. Execution_Configuration is sent
            /// with DbType.Xml, but this method neither parses nor checks the string.
            /// </summary>
            public Nullable<Int32> Executions_CreateManualExecution(String ExecutionType_Name, String Execution_Configuration, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@ExecutionType_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, ExecutionType_Name),
                    new GenericDbParameter("@Execution_Configuration", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, Execution_Configuration),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                ExecuteNonQuery("Executions_CreateManualExecution", parameters);
                // Output index 2 is @Execution_Id; a DBNull there makes the method return null
                // instead of failing the cast.
                return Convert.IsDBNull(parameters[2].Value) ? null : (Nullable<Int32>)parameters[2].Value;
            }

            /// <summary>
            /// Asynchronous manual execution creation with the same parameters and output index 2.
            /// </summary>
            public Task<Nullable<Int32>> Executions_CreateManualExecutionAsync(String ExecutionType_Name, String Execution_Configuration, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@ExecutionType_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, ExecutionType_Name),
                    new GenericDbParameter("@Execution_Configuration", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, Execution_Configuration),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreateManualExecution", parameters, 2);
            }

            public Nullable<Int32> Executions_CreateOrUpdateManualAction(Nullable<Int32> Execution_Id, String CompletedBy_User_Name, String AssignedTo_Principal_Name, String Task_Name, String Task_Description = null, Nullable<Int32> ManualAction_Sequence = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@CompletedBy_User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, CompletedBy_User_Name),
                    new GenericDbParameter("@AssignedTo_Principal_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, AssignedTo_Principal_Name),
                    new GenericDbParameter("@Task_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Task_Name),
                    new GenericDbParameter("@Task_Description", System.Data.DbType.AnsiString, 2147483647, System.Data.ParameterDirection.Input, Task_Description),
                    new GenericDbParameter("@ManualAction_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ManualAction_Sequence)
                };
                ExecuteNonQuery("Executions_CreateOrUpdateManualAction", parameters);
                // Index 5 is the last entry, @ManualAction_Sequence, so this method returns the
                // action's sequence rather than the execution id.
                return Convert.IsDBNull(parameters[5].Value) ? null : (Nullable<Int32>)parameters[5].Value;
            }

            /// <summary>
            /// Asynchronous twin; ExecuteScalarAsync receives index 5, so the Task yields the
            /// manual action sequence.
            /// </summary>
            public Task<Nullable<Int32>> Executions_CreateOrUpdateManualActionAsync(Nullable<Int32> Execution_Id, String CompletedBy_User_Name, String AssignedTo_Principal_Name, String Task_Name, String Task_Description = null, Nullable<Int32> ManualAction_Sequence = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@CompletedBy_User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, CompletedBy_User_Name),
                    new GenericDbParameter("@AssignedTo_Principal_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, AssignedTo_Principal_Name),
                    new GenericDbParameter("@Task_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Task_Name),
                    new GenericDbParameter("@Task_Description", System.Data.DbType.AnsiString, 2147483647, System.Data.ParameterDirection.Input, Task_Description),
                    new GenericDbParameter("@ManualAction_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ManualAction_Sequence)
                };
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreateOrUpdateManualAction", parameters, 5);
            }

            /// <summary>
            /// Creates a deployment execution for a promotion and passes a set of variables as
            /// table rows. Unlike the other Create methods, Execution_Id has no default, so callers
            /// must supply a value or an explicit null.
            /// </summary>
            public Nullable<Int32> Executions_CreatePipelineStageDeploymentExecution(Nullable<Int32> Promotion_Id, Nullable<DateTime> Start_Date, IEnumerable<SqlDataRecord> Variables_Table, Nullable<Int32> Execution_Id)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Promotion_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Promotion_Id),
                    new GenericDbParameter("@Start_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@Variables_Table", (IEnumerable)Variables_Table),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                ExecuteNonQuery("Executions_CreatePipelineStageDeploymentExecution", parameters);
                // Index 3 is @Execution_Id, placed after the table parameter; a DBNull output
                // returns null.
                return Convert.IsDBNull(parameters[3].Value) ? null : (Nullable<Int32>)parameters[3].Value;
            }

            /// <summary>
            /// Asynchronous deployment creation; Variables_Table is passed the same way, and output
            /// index 3 is handed to ExecuteScalarAsync.
            /// </summary>
            public Task<Nullable<Int32>> Executions_CreatePipelineStageDeploymentExecutionAsync(Nullable<Int32> Promotion_Id, Nullable<DateTime> Start_Date, IEnumerable<SqlDataRecord> Variables_Table, Nullable<Int32> Execution_Id)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@Promotion_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Promotion_Id),
                    new GenericDbParameter("@Start_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, Start_Date),
                    new GenericDbParameter("@Variables_Table", (IEnumerable)Variables_Table),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreatePipelineStageDeploymentExecution", parameters, 3);
            }

            /// <summary>
            /// Creates a retention policy execution. Simulation_Indicator is converted like
            /// SetHighest_Indicator: null stays null, and any value is sent as its ToString() text
            /// in a one-character fixed-length parameter.
            /// </summary>
            public Nullable<Int32> Executions_CreateRetentionPolicyExecution(Nullable<Int32> RetentionPolicy_Id, Nullable<YNIndicator> Simulation_Indicator, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@RetentionPolicy_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RetentionPolicy_Id),
                    new GenericDbParameter("@Simulation_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Simulation_Indicator != null ? Simulation_Indicator.ToString() : null),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                ExecuteNonQuery("Executions_CreateRetentionPolicyExecution", parameters);
                // Index 2 is @Execution_Id; the returned id is the kind Begin, Cancel and Complete
                // take.
                return Convert.IsDBNull(parameters[2].Value) ? null : (Nullable<Int32>)parameters[2].Value;
            }

            /// <summary>
            /// Asynchronous retention policy creation, reading output index 2 through
            /// ExecuteScalarAsync.
            /// </summary>
            public Task<Nullable<Int32>> Executions_CreateRetentionPolicyExecutionAsync(Nullable<Int32> RetentionPolicy_Id, Nullable<YNIndicator> Simulation_Indicator, Nullable<Int32> Execution_Id = null)
            {
                var parameters = new[]
                {
                    new GenericDbParameter("@RetentionPolicy_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, RetentionPolicy_Id),
                    new GenericDbParameter("@Simulation_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, Simulation_Indicator != null ? Simulation_Indicator.ToString() : null),
                    new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Execution_Id)
                };
                return ExecuteScalarAsync<Nullable<Int32>>("Executions_CreateRetentionPolicyExecution", parameters, 2);
            }

            /// <summary>
            /// Runs Executions_FailExecutingPlans with an empty parameter array, so no execution id
            /// is passed; which rows it affects is decided entirely by the procedure.
            /// </summary>
            public void Executions_FailExecutingPlans()
            {
                ExecuteNonQuery(
                    "Executions_FailExecutingPlans",
                    new GenericDbParameter[0]
                );
            }

            /// <summary>
            /// Asynchronous form, which also passes a zero-length array rather than null for the
            /// parameters.
            /// </summary>
            public Task Executions_FailExecutingPlansAsync()
            {
                return ExecuteNonQueryAsync(
                    "Executions_FailExecutingPlans",
                    new GenericDbParameter[0]
                );
            }

            /// <summary>
            /// Loads one build-trigger execution row. FirstOrDefault keeps only the first row
            /// EnumerateTable yields, so extra rows are ignored, and an empty result gives the
            /// type's default value instead of an exception.
            /// </summary>
            public Tables.BuildTriggerExecutions_Extended Executions_GetBuildTriggerExecution(Nullable<Int32> Execution_Id)
            {
                return this.EnumerateTable<Tables.BuildTriggerExecutions_Extended>("Executions_GetBuildTriggerExecution", new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)).FirstOrDefault();
            }

            /// <summary>
            /// Awaits the full result of ExecuteTableAsync before taking the first row;
            /// ConfigureAwait(false) lets the continuation run without returning to the caller's
            /// synchronisation context.
            /// </summary>
            public async Task<Tables.BuildTriggerExecutions_Extended> Executions_GetBuildTriggerExecutionAsync(Nullable<Int32> Execution_Id)
            {
                return (await this.ExecuteTableAsync<Tables.BuildTriggerExecutions_Extended>("Executions_GetBuildTriggerExecution", new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Same single-row read for an event listener execution; an empty result gives the
            /// default value rather than throwing.
            /// </summary>
            public Tables.EventListenerExecutions_Extended Executions_GetEventListenerExecution(Nullable<Int32> Execution_Id)
            {
                return this.EnumerateTable<Tables.EventListenerExecutions_Extended>("Executions_GetEventListenerExecution", new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)).FirstOrDefault();
            }

            /// <summary>
            /// Asynchronous event listener read, using the same await-then-first-row pattern with
            /// ConfigureAwait(false).
            /// </summary>
            public async Task<Tables.EventListenerExecutions_Extended> Executions_GetEventListenerExecutionAsync(Nullable<Int32> Execution_Id)
            {
                return (await this.ExecuteTableAsync<Tables.EventListenerExecutions_Extended>("Executions_GetEventListenerExecution", new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)).ConfigureAwait(false)).FirstOrDefault();
            }

            /// <summary>
            /// Reads the general execution row for an id through the same EnumerateTable and
            /// FirstOrDefault pattern, returning the default value when no row comes back.
            /// </summary>
            public Tables.Executions_Extended Executions_GetExecution(Nullable<Int32> Execution_Id)
            {
                return this.EnumerateTable<Tables.Executions_Extended>("Executions_GetExecution", new GenericDbParameter("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id)).FirstOrDefault();
            }
        }
    }
}
