/*
 * Wraps the BuildTestResults stored procedures as methods on the partial Context class, each in a
 * blocking form and an Async form that send the same procedure name and the same parameters. Every
 * method builds GenericDbParameter objects from its arguments, giving each a SQL name, DbType,
 * size and direction. It then hands them with the procedure name to the Context's ExecuteTable,
 * EnumerateTable, ExecuteTableAsync, ExecuteNonQuery or ExecuteNonQueryAsync helpers. Reads map
 * result rows to the Tables row types, and writes return nothing. No argument is checked or
 * defaulted here: each value, null included, is handed to GenericDbParameter as it is.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        partial class Context
        {
            /// <summary>
            /// Returns the group results for one build. Unlike the other blocking reads in this
            /// class it calls ExecuteTable rather than EnumerateTable, so its result type is IList
            /// and not IEnumerable.
            /// </summary>
            public IList<Tables.BuildTestResults_TestGroupResults> BuildTestResults_GetTestGroupResultsForBuild(int? Build_Id)
            {
                const string sprocName = "BuildTestResults_GetTestGroupResultsForBuild";

                // Int32 parameters pass size 0 because fixed-width DbTypes take their length from
                // the type, not from the size argument.
                var pBuild_Id = new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id);

                return this.ExecuteTable<Tables.BuildTestResults_TestGroupResults>(sprocName, pBuild_Id);
            }

            /// <summary>
            /// Async twin of BuildTestResults_GetTestGroupResultsForBuild; the procedure name and
            /// the parameter must stay identical to the blocking version.
            /// </summary>
            public Task<IList<Tables.BuildTestResults_TestGroupResults>> BuildTestResults_GetTestGroupResultsForBuildAsync(int? Build_Id)
            {
                const string sprocName = "BuildTestResults_GetTestGroupResultsForBuild";

                var pBuild_Id = new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id);

                return this.ExecuteTableAsync<Tables.BuildTestResults_TestGroupResults>(sprocName, pBuild_Id);
            }

            /// <summary>
            /// Reads past results of a named test, filtered by group, application and status code,
            /// with Row_Count passed as its own Int32 parameter. The rows come back as an
            /// IEnumerable from EnumerateTable.
            /// </summary>
            public IEnumerable<Tables.BuildTestResults_Extended> BuildTestResults_GetTestHistory(string Test_Name, string Group_Name, int? Application_Id, string TestStatus_Code, int? Row_Count)
            {
                const string sprocName = "BuildTestResults_GetTestHistory";

                // Test_Name and Group_Name are sent as ANSI strings sized 255 and 50 characters.
                var pTest_Name = new GenericDbParameter("@Test_Name", DbType.AnsiString, 255, ParameterDirection.Input, Test_Name);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
                var pApplication_Id = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                // The status code is sent as a fixed-length, single-character ANSI string.
                var pTestStatus_Code = new GenericDbParameter("@TestStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TestStatus_Code);
                var pRow_Count = new GenericDbParameter("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, Row_Count);

                return this.EnumerateTable<Tables.BuildTestResults_Extended>(sprocName, pTest_Name, pGroup_Name, pApplication_Id, pTestStatus_Code, pRow_Count);
            }

            /// <summary>
            /// Async form of BuildTestResults_GetTestHistory. It returns an IList through
            /// ExecuteTableAsync where the blocking form returns an IEnumerable, so callers of the
            /// two get different collection types.
            /// </summary>
            public Task<IList<Tables.BuildTestResults_Extended>> BuildTestResults_GetTestHistoryAsync(string Test_Name, string Group_Name, int? Application_Id, string TestStatus_Code, int? Row_Count)
            {
                const string sprocName = "BuildTestResults_GetTestHistory";

                var pTest_Name = new GenericDbParameter("@Test_Name", DbType.AnsiString, 255, ParameterDirection.Input, Test_Name);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
                var pApplication_Id = new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
                var pTestStatus_Code = new GenericDbParameter("@TestStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TestStatus_Code);
                var pRow_Count = new GenericDbParameter("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, Row_Count);

                return this.ExecuteTableAsync<Tables.BuildTestResults_Extended>(sprocName, pTest_Name, pGroup_Name, pApplication_Id, pTestStatus_Code, pRow_Count);
            }

            /// <summary>
            /// Reads the log rows for one test, located by execution id, group name and the test's
            /// sequence number.
            /// </summary>
            public IEnumerable<Tables.BuildTestResults_Extended> BuildTestResults_GetTestLog(int? Execution_Id, string Group_Name, int? Test_Sequence)
            {
                const string sprocName = "BuildTestResults_GetTestLog";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
                var pTest_Sequence = new GenericDbParameter("@Test_Sequence", DbType.Int32, 0, ParameterDirection.Input, Test_Sequence);

                return this.EnumerateTable<Tables.BuildTestResults_Extended>(sprocName, pExecution_Id, pGroup_Name, pTest_Sequence);
            }

            /// <summary>
            /// Async form of BuildTestResults_GetTestLog, with the same three parameters and an
            /// IList result.
            /// </summary>
            public Task<IList<Tables.BuildTestResults_Extended>> BuildTestResults_GetTestLogAsync(int? Execution_Id, string Group_Name, int? Test_Sequence)
            {
                const string sprocName = "BuildTestResults_GetTestLog";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);
                var pTest_Sequence = new GenericDbParameter("@Test_Sequence", DbType.Int32, 0, ParameterDirection.Input, Test_Sequence);

                return this.ExecuteTableAsync<Tables.BuildTestResults_Extended>(sprocName, pExecution_Id, pGroup_Name, pTest_Sequence);
            }

            public IEnumerable<Tables.BuildTestResults_Extended> BuildTestResults_GetTestResults(
                int? Execution_Id,
                string Group_Name = null)
            {
                const string sprocName = "BuildTestResults_GetTestResults";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);

                return this.EnumerateTable<Tables.BuildTestResults_Extended>(sprocName, pExecution_Id, pGroup_Name);
            }

            /// <summary>
            /// Async form of BuildTestResults_GetTestResults, with the same optional Group_Name.
            /// </summary>
            public Task<IList<Tables.BuildTestResults_Extended>> BuildTestResults_GetTestResultsAsync(
                int? Execution_Id,
                string Group_Name = null)
            {
                const string sprocName = "BuildTestResults_GetTestResults";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.AnsiString, 50, ParameterDirection.Input, Group_Name);

                return this.ExecuteTableAsync<Tables.BuildTestResults_Extended>(sprocName, pExecution_Id, pGroup_Name);
            }

            /// <summary>
            /// Stores one test result for an execution by running the procedure for its side effect
            /// only; nothing is read back.
            /// </summary>
            public void BuildTestResults_RecordTestResult(int? Execution_Id, string Group_Name, string Test_Name, string TestStatus_Code, string TestResult_Text, DateTime? TestStarted_Date, long? TestDuration_Milliseconds)
            {
                const string sprocName = "BuildTestResults_RecordTestResult";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                // Here Group_Name and Test_Name go as Unicode DbType.String, while the read
                // methods in this class send them as AnsiString; the sizes 50 and 255 are the
                // same.
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.String, 50, ParameterDirection.Input, Group_Name);
                var pTest_Name = new GenericDbParameter("@Test_Name", DbType.String, 255, ParameterDirection.Input, Test_Name);
                var pTestStatus_Code = new GenericDbParameter("@TestStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TestStatus_Code);
                // Size -1 is the ADO.NET marker for a max-length value, so TestResult_Text is not
                // sized to a fixed length.
                var pTestResult_Text = new GenericDbParameter("@TestResult_Text", DbType.String, -1, ParameterDirection.Input, TestResult_Text);
                // DateTime and Int64 are fixed-width types, hence size 0. The duration is a long,
                // so a run of 90,000 ms (one and a half minutes) fits with room to spare.
                var pTestStarted_Date = new GenericDbParameter("@TestStarted_Date", DbType.DateTime, 0, ParameterDirection.Input, TestStarted_Date);
                var pTestDuration_Milliseconds = new GenericDbParameter("@TestDuration_Milliseconds", DbType.Int64, 0, ParameterDirection.Input, TestDuration_Milliseconds);

                this.ExecuteNonQuery(sprocName, pExecution_Id, pGroup_Name, pTest_Name, pTestStatus_Code, pTestResult_Text, pTestStarted_Date, pTestDuration_Milliseconds);
            }

            /// <summary>
            /// Async form of BuildTestResults_RecordTestResult. It is not marked async and hands
            /// back the Task from ExecuteNonQueryAsync directly.
            /// </summary>
            public Task BuildTestResults_RecordTestResultAsync(int? Execution_Id, string Group_Name, string Test_Name, string TestStatus_Code, string TestResult_Text, DateTime? TestStarted_Date, long? TestDuration_Milliseconds)
            {
                const string sprocName = "BuildTestResults_RecordTestResult";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                var pGroup_Name = new GenericDbParameter("@Group_Name", DbType.String, 50, ParameterDirection.Input, Group_Name);
                var pTest_Name = new GenericDbParameter("@Test_Name", DbType.String, 255, ParameterDirection.Input, Test_Name);
                var pTestStatus_Code = new GenericDbParameter("@TestStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, TestStatus_Code);
                var pTestResult_Text = new GenericDbParameter("@TestResult_Text", DbType.String, -1, ParameterDirection.Input, TestResult_Text);
                var pTestStarted_Date = new GenericDbParameter("@TestStarted_Date", DbType.DateTime, 0, ParameterDirection.Input, TestStarted_Date);
                var pTestDuration_Milliseconds = new GenericDbParameter("@TestDuration_Milliseconds", DbType.Int64, 0, ParameterDirection.Input, TestDuration_Milliseconds);

                return this.ExecuteNonQueryAsync(sprocName, pExecution_Id, pGroup_Name, pTest_Name, pTestStatus_Code, pTestResult_Text, pTestStarted_Date, pTestDuration_Milliseconds);
            }

            /// <summary>
            /// Records many results for one execution in a single call by passing the rows as a SQL
            /// Server table-valued parameter made of SqlDataRecord objects.
            /// </summary>
            public void BuildTestResults_RecordTestResults(int? Execution_Id, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> UnitTestResults_Table)
            {
                const string sprocName = "BuildTestResults_RecordTestResults";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                // The cast gives the argument the static type of non-generic IEnumerable, and that
                // type decides which GenericDbParameter constructor overload is chosen. That
                // overload is given no DbType, size or direction.
                var pUnitTestResults_Table = new GenericDbParameter("@UnitTestResults_Table", (System.Collections.IEnumerable)UnitTestResults_Table);

                this.ExecuteNonQuery(sprocName, pExecution_Id, pUnitTestResults_Table);
            }

            /// <summary>
            /// Async form of BuildTestResults_RecordTestResults, with the same table-valued
            /// argument.
            /// </summary>
            public Task BuildTestResults_RecordTestResultsAsync(int? Execution_Id, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> UnitTestResults_Table)
            {
                const string sprocName = "BuildTestResults_RecordTestResults";

                var pExecution_Id = new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
                var pUnitTestResults_Table = new GenericDbParameter("@UnitTestResults_Table", (System.Collections.IEnumerable)UnitTestResults_Table);

                return this.ExecuteNonQueryAsync(sprocName, pExecution_Id, pUnitTestResults_Table);
            }
        }
    }
}
