using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Returns a partial log for a specific execution.  The caller specifies the last action group action ID and log sequence
    /// values that were received, so that only newer log entries are returned.
    /// 
    /// This stored procedure wraps the usp_Builds_GetPartialExecutionLog stored procedure.
    /// </summary>
    public class Builds_GetPartialExecutionLog : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// The action id and log sequence form a cursor: pass the last pair already received so
        /// only newer entries come back.
        /// </summary>
        public Builds_GetPartialExecutionLog(int? Execution_Id, int? After_BuildExecution_ActionGroupAction_Id, int? After_LogEntry_Sequence, string IncludeDebug_Indicator)
        {
            AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
            AddParam("@After_BuildExecution_ActionGroupAction_Id", DbType.Int32, 0, ParameterDirection.Input, After_BuildExecution_ActionGroupAction_Id);
            // Pass the sequence that goes with the action id above; mixing values from different
            // calls can skip entries or repeat them.
            AddParam("@After_LogEntry_Sequence", DbType.Int32, 0, ParameterDirection.Input, After_LogEntry_Sequence);
            // A single-character indicator flag, sent fixed-length, that controls whether debug
            // entries are included.
            AddParam("@IncludeDebug_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, IncludeDebug_Indicator);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildExecution_ActionGroupActionLogEntries> Execute()
        {
            // Buffers the new entries and closes the connection, which suits repeated polling.
            DataTable tbl = base.ExecuteDataTable();
            return tbl.AsStrongTyped<BuildExecution_ActionGroupActionLogEntries>();
        }

        /// <summary>
        /// Enumerates the results of this stored procedure.  This method will return very quickly,
        /// but the database connection will be left open until all the records are read in
        /// the resulting IEnumerable object.
        /// </summary>
        /// <returns>An IEnumerable<BuildMaster.Data.Tables.BuildExecution_ActionGroupActionLogEntries> instance that reads from the open database connection.</returns>
        public IEnumerable<BuildExecution_ActionGroupActionLogEntries> Enumerate()
        {
            // The connection stays open until this sequence is fully read.
            return base.ExecuteDataReader<BuildExecution_ActionGroupActionLogEntries>();
        }
    }
}
