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
    /// Returns recent executions for a specific server
    /// 
    /// This stored procedure wraps the usp_Builds_GetExecutionsByServer stored procedure.
    /// </summary>
    public class Builds_GetExecutionsByServer : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Execution_Count limits how many recent executions are returned for the server.
        /// </summary>
        public Builds_GetExecutionsByServer(int? Server_Id, int? Execution_Count)
        {
            AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input, Server_Id);
            AddParam("@Execution_Count", DbType.Int32, 0, ParameterDirection.Input, Execution_Count);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildExecutions_Extended> Execute()
        {
            // Buffers all rows; the rows use the same extended execution shape as the
            // per-application history.
            DataTable tbl = base.ExecuteDataTable();
            return tbl.AsStrongTyped<BuildExecutions_Extended>();
        }

        /// <summary>
        /// Enumerates the results of this stored procedure.  This method will return very quickly,
        /// but the database connection will be left open until all the records are read in
        /// the resulting IEnumerable object.
        /// </summary>
        /// <returns>An IEnumerable<BuildMaster.Data.Tables.BuildExecutions_Extended> instance that reads from the open database connection.</returns>
        public IEnumerable<BuildExecutions_Extended> Enumerate()
        {
            // The connection stays open while the caller enumerates, so a partly read sequence
            // must be disposed.
            return base.ExecuteDataReader<BuildExecutions_Extended>();
        }
    }
}
