/*
 * Wraps usp_Builds_PurgeExecutionLogs, which takes optional filters and reports how many log
 * messages were deleted. The constructor registers six input filters and one input-output counter,
 * and Execute runs the procedure and then reads the counter back. The counter property holds the
 * procedure's value only after Execute has run.
 */
using System;
using System.Linq;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using System.Data;
using System.Data.SqlClient;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Purges build execution logs, optionally filtering on application, release, build, and/or environment.
    /// This stored procedure wraps usp_Builds_PurgeExecutionLogs
    /// </summary>
    public class Builds_PurgeExecutionLogs : WrappedStoredProcedure<StandardDataFactory>
    {

        public Builds_PurgeExecutionLogs(int? Application_Id, string Release_Number, string Build_Number
            , int? Environment_Id, string BuildStep_Indicator, DateTime? Before_Date, long? LogMessagesDeleted_Count)
        {
            AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
            AddParam("@BuildStep_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, BuildStep_Indicator);
            AddParam("@Before_Date", DbType.DateTime, 0, ParameterDirection.Input, Before_Date);
            // The counter is InputOutput and Int64, so the value given to the constructor is sent
            // in and the procedure's value replaces it.
            AddParam("@LogMessagesDeleted_Count", DbType.Int64, 0, ParameterDirection.InputOutput, LogMessagesDeleted_Count);
        }

        public long? LogMessagesDeleted_Count
        {
            // GetParamVal reads the current parameter value with no extra query, so it works only
            // after ExecuteNonQuery.
            get { return GetParamVal<long?>("@LogMessagesDeleted_Count"); }
        }

        /// <summary>
        /// Executes the stored procedure and builds the return value(s) from the results.
        /// </summary>
        public long? Execute()
        {
            // The execution must come first. Reading the counter before it would return the
            // constructor's input, not the deleted count.
            base.ExecuteNonQuery();
            return LogMessagesDeleted_Count;
        }
    }
}
