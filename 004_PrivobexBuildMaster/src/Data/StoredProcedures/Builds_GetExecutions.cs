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
    /// Returns execution history for a specific application.  Optionally, as well as specific release, or build number.
    /// 
    /// This stored procedure wraps the usp_Builds_GetExecutions stored procedure.
    /// </summary>
    public class Builds_GetExecutions : WrappedStoredProcedure<StandardDataFactory>
    {

        /// <summary>
        /// Only Application_Id is expected; a null release, build or environment leaves that filter
        /// out, and Execution_Count caps how many rows come back.
        /// </summary>
        public Builds_GetExecutions(int? Application_Id, string Release_Number, string Build_Number
            , int? Environment_Id, int? Execution_Count)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are limited to 10 ANSI characters, matching the other
            // build procedures; keep these sizes in step with the database column widths.
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            AddParam("@Execution_Count", DbType.Int32, 0, ParameterDirection.Input, Execution_Count);
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public IEnumerable<BuildExecutions_Extended> Execute()
        {
            // Reads every row before returning, so the connection is closed by the time the caller
            // sees the results.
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
            // Streaming alternative to Execute; the connection stays open until enumeration ends.
            return base.ExecuteDataReader<BuildExecutions_Extended>();
        }
    }
}
