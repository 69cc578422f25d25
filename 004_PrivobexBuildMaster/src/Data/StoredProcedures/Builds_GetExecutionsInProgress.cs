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
    /// Returns all executions for a specific application that have not yet completed.
    /// 
    /// This stored procedure wraps the usp_Builds_GetExecutionsInProgress stored procedure.
    /// </summary>
    public class Builds_GetExecutionsInProgress : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Returns only executions that have not completed, so repeated calls can give different
        /// rows while work runs.
        /// </summary>
        public Builds_GetExecutionsInProgress(int? Application_Id)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildExecutions_Extended> Execute()
        {
            // Buffers the result, so the connection is not held during polling.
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
            // Streaming variant; the connection remains open until the sequence is fully read or
            // disposed.
            return base.ExecuteDataReader<BuildExecutions_Extended>();
        }
    }
}
