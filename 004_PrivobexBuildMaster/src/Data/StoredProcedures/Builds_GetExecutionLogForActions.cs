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
    /// Returns all log entries associated with a specific Execution_Id for being refreshed in the client.
    /// 
    /// This stored procedure wraps the usp_Builds_GetExecutionLogForActions stored procedure.
    /// </summary>
    public class Builds_GetExecutionLogForActions : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Takes a comma-separated list of action group action ids as a single string instead of
        /// one parameter for each id.
        /// </summary>
        public Builds_GetExecutionLogForActions(string BuildExecution_ActionGroupActions_Csv)
        {
            // Size -1 makes this a max-length ANSI string, so a long id list is not truncated; it
            // is sent as ANSI, so it should hold only ASCII digits and commas.
            AddParam("@BuildExecution_ActionGroupActions_Csv", DbType.AnsiString, -1, ParameterDirection.Input, BuildExecution_ActionGroupActions_Csv);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildExecution_ActionGroupActionLogEntries> Execute()
        {
            // Buffers every row and closes the connection before returning, unlike Enumerate.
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
            // Keeps the connection open until the caller finishes enumerating, so the results must
            // be read completely or disposed.
            return base.ExecuteDataReader<BuildExecution_ActionGroupActionLogEntries>();
        }
    }
}
