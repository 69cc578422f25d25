/*
 * Typed wrappers for stored-procedure calls about executions, their log scopes, log entries,
 * manual actions, variable values and run-context hashes. Each constructor registers its arguments
 * through AddParam, giving each one a name, a DbType, a size and a direction, and Execute then
 * runs the call. Calls that only write use ExecuteNonQuery. Calls with an InputOutput parameter
 * also use ExecuteNonQuery, then read that parameter back through a property. Reading calls turn
 * the result rows into Tables row types. Parameters are added in the constructor, so any output
 * value is meaningful only after Execute has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Sends an execution id, a status name, a duration and XML text as inputs only and returns
    /// nothing, so no value comes back to the caller from this call.
    /// </summary>
    public class Executions_CompleteExecution : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_CompleteExecution(Int32? Execution_Id, String ExecutionStatus_Name, Int64? Duration_Ticks, String ReexecutionState_Xml)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            // The status name is non-Unicode text declared at 10 characters, so a longer name does
            // not fit the declared parameter size.
            base.AddParam("@ExecutionStatus_Name", DbType.AnsiString, 10, ParameterDirection.Input, ExecutionStatus_Name);
            // A 64-bit value suits a .NET tick count: at 10,000,000 ticks per second, a 2.5-second
            // run is 25,000,000 ticks, and an Int32 would overflow after about 214 seconds.
            base.AddParam("@Duration_Ticks", DbType.Int64, 0, ParameterDirection.Input, Duration_Ticks);
            // The state is sent as DbType.Xml with size 0, so no length is declared here, and the
            // string has to be text the database accepts as XML.
            base.AddParam("@ReexecutionState_Xml", DbType.Xml, 0, ParameterDirection.Input, ReexecutionState_Xml);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    /// <summary>
    /// Sends an end date for one log scope, addressed by the pair of execution id and scope
    /// sequence, and returns nothing.
    /// </summary>
    public class Executions_CompleteLogScope : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_CompleteLogScope(Int32? Execution_Id, Int32? Scope_Sequence, DateTime? End_Date)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            // Scope_Sequence has the same name and type as the value that CreateLogScope's Execute
            // hands back, so a sequence obtained there can be passed here.
            base.AddParam("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence);
            base.AddParam("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, End_Date);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    /// <summary>
    /// Sends a new scope's details and returns Scope_Sequence, which is whatever value the
    /// procedure leaves in that InputOutput parameter.
    /// </summary>
    public class Executions_CreateLogScope : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_CreateLogScope(Int32? Execution_Id, Byte[] Scope_Name, Int32? Parent_Scope_Sequence, DateTime? Start_Date, Int32? Scope_Sequence)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            // The scope name is sent as raw bytes rather than as a string, so the caller chooses
            // its encoding before the call. The size of -1 declares no fixed byte length.
            base.AddParam("@Scope_Name", DbType.Binary, -1, ParameterDirection.Input, Scope_Name);
            // The parent is given as a sequence number of the same kind this class returns, which
            // lets one scope refer to an earlier one.
            base.AddParam("@Parent_Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Parent_Scope_Sequence);
            base.AddParam("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, Start_Date);
            // InputOutput means the argument is sent in and the parameter is read back after the
            // call, so its value afterwards can differ from the one passed.
            base.AddParam("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, Scope_Sequence);
        }
        /// <summary>
        /// Reads the parameter through GetParamVal. Before Execute has run, it does not yet reflect
        /// any result of the call.
        /// </summary>
        public Int32? Scope_Sequence 
        { 
            get { return base.GetParamVal<Int32?>("@Scope_Sequence"); } 
        }
        public Int32? Execute()
        {
            // The call has to finish before the property is read, because the returned sequence
            // comes from the parameter after execution.
            this.ExecuteNonQuery();
            return this.Scope_Sequence;
        }
    }
    /// <summary>
    /// Sends a manual action's user, assignee, name and description, and returns
    /// ManualAction_Sequence as the procedure leaves it in the InputOutput parameter.
    /// </summary>
    public class Executions_CreateOrUpdateManualAction : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_CreateOrUpdateManualAction(Int32? Execution_Id, String CompletedBy_User_Name, String AssignedTo_Principal_Name, String Task_Name, String Task_Description, Int32? ManualAction_Sequence)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            base.AddParam("@CompletedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, CompletedBy_User_Name);
            base.AddParam("@AssignedTo_Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, AssignedTo_Principal_Name);
            base.AddParam("@Task_Name", DbType.AnsiString, 50, ParameterDirection.Input, Task_Name);
            // 2147483647 is Int32.MaxValue, the largest size an Int32 can state, so the
            // description has no practical length cap, unlike the 50-character task name.
            base.AddParam("@Task_Description", DbType.AnsiString, 2147483647, ParameterDirection.Input, Task_Description);
            // The value Execute returns is of the same kind that IsManualActionComplete takes as
            // ManualAction_Sequence, alongside the same Execution_Id.
            base.AddParam("@ManualAction_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput, ManualAction_Sequence);
        }
        public Int32? ManualAction_Sequence 
        { 
            get { return base.GetParamVal<Int32?>("@ManualAction_Sequence"); } 
        }
        public Int32? Execute()
        {
            this.ExecuteNonQuery();
            return this.ManualAction_Sequence;
        }
    }
    /// <summary>
    /// Takes no parameters and returns nothing, so the procedure acts only on rows it selects
    /// itself. Each Execute sends the same call again.
    /// </summary>
    public class Executions_FailExecutingPlans : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_FailExecutingPlans()
        {
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
    public class Executions_GetEstimatedDuration : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetEstimatedDuration(Int32? DeploymentPlan_Id, Byte[] RunContextHash_Bytes)
        {
            base.AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlan_Id);
            // The hash is declared as 16 bytes of binary, the same declaration SetRunContextHash
            // uses, so one byte array can be passed to both.
            base.AddParam("@RunContextHash_Bytes", DbType.Binary, 16, ParameterDirection.Input, RunContextHash_Bytes);
        }
        public Tables.DeploymentPlanRuns Execute()
        {
            // Only the first row is kept. With zero rows, FirstOrDefault yields the default of the
            // row type, and any rows after the first are dropped.
            return this.ExecuteDataTable().AsStrongTyped<Tables.DeploymentPlanRuns>().FirstOrDefault();
        }
    }
    public class Executions_GetExecutionLogScopes : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetExecutionLogScopes(Int32? Execution_Id)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
        }
        /// <summary>
        /// Execute fills a table through ExecuteDataTable and converts it with AsStrongTyped, while
        /// Enumerate goes through ExecuteDataReader. Both yield the same row type, and the list
        /// classes below offer the same pair.
        /// </summary>
        public IEnumerable<Tables.ScopedExecutionLogs> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ScopedExecutionLogs>();
        }
        public IEnumerable<Tables.ScopedExecutionLogs> Enumerate()
        {
            return this.ExecuteDataReader<Tables.ScopedExecutionLogs>();
        }
    }
    public class Executions_GetExecutionsPendingCancellation : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Takes no parameters, so the returned rows are chosen by the procedure alone.
        /// </summary>
        public Executions_GetExecutionsPendingCancellation()
        {
        }
        public IEnumerable<Tables.BuildExecutions_PendingCancellation> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildExecutions_PendingCancellation>();
        }
        public IEnumerable<Tables.BuildExecutions_PendingCancellation> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildExecutions_PendingCancellation>();
        }
    }
    public class Executions_GetExecutionsToExecute : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetExecutionsToExecute()
        {
        }
        public IEnumerable<Tables.BuildExecutions_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildExecutions_Extended>();
        }
        public IEnumerable<Tables.BuildExecutions_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildExecutions_Extended>();
        }
    }
    public class Executions_GetLogEntries : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Narrows one execution's entries by scope sequence and by a minimum level, and returns
        /// ScopedExecutionLogEntries rows.
        /// </summary>
        public Executions_GetLogEntries(Int32? Execution_Id, Int32? Scope_Sequence, Int32? Minimum_Scope_HighestLogEntry_Level, String IncludeDebug_Indicator)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            base.AddParam("@Scope_Sequence", DbType.Int32, 0, ParameterDirection.Input, Scope_Sequence);
            base.AddParam("@Minimum_Scope_HighestLogEntry_Level", DbType.Int32, 0, ParameterDirection.Input, Minimum_Scope_HighestLogEntry_Level);
            // The debug switch is a single fixed-length non-Unicode character, so it carries
            // one-character flag text rather than a bool.
            base.AddParam("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator);
        }
        public IEnumerable<Tables.ScopedExecutionLogEntries> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ScopedExecutionLogEntries>();
        }
        public IEnumerable<Tables.ScopedExecutionLogEntries> Enumerate()
        {
            return this.ExecuteDataReader<Tables.ScopedExecutionLogEntries>();
        }
    }
    public class Executions_GetManualActionsInProgress : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetManualActionsInProgress(Int32? Application_Id, String AssignedTo_Principal_Name)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@AssignedTo_Principal_Name", DbType.AnsiString, 255, ParameterDirection.Input, AssignedTo_Principal_Name);
        }
        public IEnumerable<Tables.ManualActionsInProgress_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ManualActionsInProgress_Extended>();
        }
        public IEnumerable<Tables.ManualActionsInProgress_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Tables.ManualActionsInProgress_Extended>();
        }
    }
    public class Executions_GetPartialExecutionLog : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Returns the same row type as GetLogEntries, but takes a minimum log-entry sequence
        /// instead of a scope, together with the same one-character debug flag.
        /// </summary>
        public Executions_GetPartialExecutionLog(Int32? Execution_Id, Int32? Minimum_LogEntry_Sequence, String IncludeDebug_Indicator)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            base.AddParam("@Minimum_LogEntry_Sequence", DbType.Int32, 0, ParameterDirection.Input, Minimum_LogEntry_Sequence);
            base.AddParam("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator);
        }
        public IEnumerable<Tables.ScopedExecutionLogEntries> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.ScopedExecutionLogEntries>();
        }
        public IEnumerable<Tables.ScopedExecutionLogEntries> Enumerate()
        {
            return this.ExecuteDataReader<Tables.ScopedExecutionLogEntries>();
        }
    }
    public class Executions_GetVariableValues : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Reads the values stored under one action-group action id, the same id SetVariableValue
        /// takes together with a variable name.
        /// </summary>
        public Executions_GetVariableValues(Int32? BuildExecution_ActionGroupAction_Id)
        {
            base.AddParam("@BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_ActionGroupAction_Id);
        }
        public IEnumerable<Tables.BuildExecution_ActionGroupActionVariableValues> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildExecution_ActionGroupActionVariableValues>();
        }
        public IEnumerable<Tables.BuildExecution_ActionGroupActionVariableValues> Enumerate()
        {
            return this.ExecuteDataReader<Tables.BuildExecution_ActionGroupActionVariableValues>();
        }
    }
    public class Executions_IsManualActionComplete : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// The execution id and sequence address one manual action. Execute returns the string that
        /// the InputOutput CompletedBy_User_Name parameter holds after the call.
        /// </summary>
        public Executions_IsManualActionComplete(Int32? Execution_Id, Int32? ManualAction_Sequence, String CompletedBy_User_Name)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            base.AddParam("@ManualAction_Sequence", DbType.Int32, 0, ParameterDirection.Input, ManualAction_Sequence);
            // Declared at 255 non-Unicode characters. The passed value is sent as well, and the
            // result is read back from this same parameter.
            base.AddParam("@CompletedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.InputOutput, CompletedBy_User_Name);
        }
        public String CompletedBy_User_Name 
        { 
            get { return base.GetParamVal<String>("@CompletedBy_User_Name"); } 
        }
        public String Execute()
        {
            this.ExecuteNonQuery();
            return this.CompletedBy_User_Name;
        }
    }
    public class Executions_SetRunContextHash : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_SetRunContextHash(Int32? Execution_Id, Byte[] RunContextHash_Bytes)
        {
            base.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            base.AddParam("@RunContextHash_Bytes", DbType.Binary, 16, ParameterDirection.Input, RunContextHash_Bytes);
        }
        /// <summary>
        /// Although the constructor takes only inputs, Execute reads a result table and keeps its
        /// first DeploymentPlanRuns row, or the default when no row returns.
        /// </summary>
        public Tables.DeploymentPlanRuns Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Tables.DeploymentPlanRuns>().FirstOrDefault();
        }
    }
    public class Executions_SetVariableValue : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Variable_Name is declared at 50 characters, while Value_Text uses size -1, so the value
        /// has no fixed width but the name does.
        /// </summary>
        public Executions_SetVariableValue(Int32? BuildExecution_ActionGroupAction_Id, String Variable_Name, String Value_Text)
        {
            base.AddParam("@BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.Input, BuildExecution_ActionGroupAction_Id);
            base.AddParam("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name);
            base.AddParam("@Value_Text", DbType.AnsiString, -1, ParameterDirection.Input, Value_Text);
        }
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
