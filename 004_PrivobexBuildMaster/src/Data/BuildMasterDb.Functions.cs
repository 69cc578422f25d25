/*
 * Wraps stored procedures for builds and build test results as typed methods on the partial
 * Context class, mostly in synchronous and asynchronous pairs. Each method packs its arguments
 * into an array of GenericDbParameter, giving each a DbType and a declared size. It then hands the
 * procedure name and that array to one of the context's Execute or Enumerate helpers. Where a
 * procedure yields a single id or count, that value is the last parameter and is declared
 * InputOutput. The synchronous versions read it back from the array after ExecuteNonQuery, while
 * the asynchronous ones pass its array position to ExecuteScalarAsync. Query methods return rows
 * typed as Tables classes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        partial class Context
        {
            public System.Threading.Tasks.Task<int?> Builds_ImportBuildAsync(int? Release_Id, int? Application_Id, string Build_Number, string BuildStatus_Name, string Rejection_Notes, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string ModifiedBy_User_Name, DateTime? ModifiedOn_Date, string RejectedBy_User_Name, DateTime? Rejected_Date, int? Build_Sequence, string Furthest_PipelineStage_Name, int? Build_Id = null)
            {
                // Order matters here. Build_Id sits at index 13, the position passed to
                // ExecuteScalarAsync below, so adding or moving a parameter ahead of it means
                // changing that number too.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Release_Id),
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                    new GenericDbParameter("@BuildStatus_Name", DbType.AnsiString, 8, ParameterDirection.Input, (object)BuildStatus_Name),
                    new GenericDbParameter("@Rejection_Notes", DbType.AnsiString, 255, ParameterDirection.Input, (object)Rejection_Notes),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)CreatedOn_Date),
                    new GenericDbParameter("@ModifiedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)ModifiedBy_User_Name),
                    new GenericDbParameter("@ModifiedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)ModifiedOn_Date),
                    new GenericDbParameter("@RejectedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)RejectedBy_User_Name),
                    new GenericDbParameter("@Rejected_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Rejected_Date),
                    new GenericDbParameter("@Build_Sequence", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Sequence),
                    new GenericDbParameter("@Furthest_PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)Furthest_PipelineStage_Name),
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Build_Id),
                };

                // 13 is the array index of the InputOutput @Build_Id parameter. Counting
                // Release_Id as 0 through Furthest_PipelineStage_Name as 12 puts Build_Id at 13.
                return this.ExecuteScalarAsync<int?>("Builds_ImportBuild", queryParams, 13);
            }

            public int? Builds_ImportBuildExecution(DateTime? Start_Date, DateTime? End_Date, string ExecutionStatus_Code, string ExecutionRunState_Code, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string CanceledBy_User_Name, DateTime? CanceledOn_Date, int? Environment_Id, int? Promotion_Id, string Plan_Name, int? PipelineStageTarget_Index, int? Execution_Id = null)
            {
                // Twelve input parameters occupy indexes 0 to 11, leaving @Execution_Id at 12. The
                // read-back below uses that index directly, so the order here and there must
                // agree.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Start_Date),
                    new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)End_Date),
                    new GenericDbParameter("@ExecutionStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)ExecutionStatus_Code),
                    new GenericDbParameter("@ExecutionRunState_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)ExecutionRunState_Code),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)CreatedOn_Date),
                    new GenericDbParameter("@CanceledBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)CanceledBy_User_Name),
                    new GenericDbParameter("@CanceledOn_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)CanceledOn_Date),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id),
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Promotion_Id),
                    new GenericDbParameter("@Plan_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)Plan_Name),
                    new GenericDbParameter("@PipelineStageTarget_Index", DbType.Int32, 0, ParameterDirection.Input, (object)PipelineStageTarget_Index),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Execution_Id),
                };

                // No result set is read here. The id comes only through @Execution_Id, which is
                // why the parameter array is kept in a local and inspected after the call.
                this.ExecuteNonQuery("Builds_ImportBuildExecution", queryParams);
                
                // A DBNull output maps to null. Otherwise the boxed value is unboxed to int?,
                // which succeeds only for a boxed Int32 or a null reference; a boxed value of any
                // other numeric type would throw InvalidCastException.
                if (Convert.IsDBNull(queryParams[12].Value)) return null;
                else return (int?)queryParams[12].Value;
            }

            /// <summary>
            /// Async counterpart of Builds_ImportBuildExecution with the same parameter list and
            /// order. The output id is obtained through ExecuteScalarAsync instead of being read
            /// back from the array here.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Builds_ImportBuildExecutionAsync(DateTime? Start_Date, DateTime? End_Date, string ExecutionStatus_Code, string ExecutionRunState_Code, string CreatedBy_User_Name, DateTime? CreatedOn_Date, string CanceledBy_User_Name, DateTime? CanceledOn_Date, int? Environment_Id, int? Promotion_Id, string Plan_Name, int? PipelineStageTarget_Index, int? Execution_Id = null)
            {
                // Must mirror the array in the synchronous version, including @Execution_Id at
                // index 12, since 12 is passed as the output position below.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Start_Date),
                    new GenericDbParameter("@End_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)End_Date),
                    new GenericDbParameter("@ExecutionStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)ExecutionStatus_Code),
                    new GenericDbParameter("@ExecutionRunState_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)ExecutionRunState_Code),
                    new GenericDbParameter("@CreatedBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)CreatedBy_User_Name),
                    new GenericDbParameter("@CreatedOn_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)CreatedOn_Date),
                    new GenericDbParameter("@CanceledBy_User_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)CanceledBy_User_Name),
                    new GenericDbParameter("@CanceledOn_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)CanceledOn_Date),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id),
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Promotion_Id),
                    new GenericDbParameter("@Plan_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)Plan_Name),
                    new GenericDbParameter("@PipelineStageTarget_Index", DbType.Int32, 0, ParameterDirection.Input, (object)PipelineStageTarget_Index),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Execution_Id),
                };

                // 12 is the index of @Execution_Id in queryParams, and the task's int? result type
                // matches that parameter's Int32 type.
                return this.ExecuteScalarAsync<int?>("Builds_ImportBuildExecution", queryParams, 12);
            }

            /// <summary>
            /// Starts an execution for a promotion and plan, and returns the Execution_Id left in
            /// the InputOutput parameter, or null if it comes back DBNull. Unlike the import
            /// methods it identifies the environment by name (size 50) rather than by id, and it
            /// also passes a PipelineStageDeploymentExecution_Id.
            /// </summary>
            public int? Builds_InitiateBuildExecution(int? Promotion_Id, string Plan_Name, DateTime? Start_Date, string Environment_Name, int? PipelineStageTarget_Index, int? PipelineStageDeploymentExecution_Id, int? Execution_Id = null)
            {
                // @Execution_Id is the seventh entry, index 6, matching the read-back below.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Promotion_Id),
                    new GenericDbParameter("@Plan_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)Plan_Name),
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Start_Date),
                    new GenericDbParameter("@Environment_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)Environment_Name),
                    new GenericDbParameter("@PipelineStageTarget_Index", DbType.Int32, 0, ParameterDirection.Input, (object)PipelineStageTarget_Index),
                    new GenericDbParameter("@PipelineStageDeploymentExecution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)PipelineStageDeploymentExecution_Id),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Execution_Id),
                };

                // Runs the procedure for its side effects and its output parameter; no rows are
                // read.
                this.ExecuteNonQuery("Builds_InitiateBuildExecution", queryParams);
                
                // Uses the same DBNull-to-null mapping as the import method, here at index 6. For
                // example, if the output comes back as a boxed 42, this returns 42; if it comes
                // back as DBNull, this returns null.
                if (Convert.IsDBNull(queryParams[6].Value)) return null;
                else return (int?)queryParams[6].Value;
            }

            /// <summary>
            /// Async form of Builds_InitiateBuildExecution. It builds an identical parameter array
            /// and resolves to the id at index 6.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Builds_InitiateBuildExecutionAsync(int? Promotion_Id, string Plan_Name, DateTime? Start_Date, string Environment_Name, int? PipelineStageTarget_Index, int? PipelineStageDeploymentExecution_Id, int? Execution_Id = null)
            {
                // Kept identical to the synchronous array so that index 6 still points at
                // @Execution_Id.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Promotion_Id),
                    new GenericDbParameter("@Plan_Name", DbType.AnsiString, 255, ParameterDirection.Input, (object)Plan_Name),
                    new GenericDbParameter("@Start_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Start_Date),
                    new GenericDbParameter("@Environment_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)Environment_Name),
                    new GenericDbParameter("@PipelineStageTarget_Index", DbType.Int32, 0, ParameterDirection.Input, (object)PipelineStageTarget_Index),
                    new GenericDbParameter("@PipelineStageDeploymentExecution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)PipelineStageDeploymentExecution_Id),
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Execution_Id),
                };

                // 6 is the position of @Execution_Id, the only InputOutput entry in this array.
                return this.ExecuteScalarAsync<int?>("Builds_InitiateBuildExecution", queryParams, 6);
            }

            /// <summary>
            /// Promotes a build to a named pipeline stage and returns the Promotion_Id left in the
            /// last parameter, or null for DBNull. A null ForcePromotion_Indicator or
            /// SetFurthestStage_Indicator is sent as a null reference instead of a string.
            /// </summary>
            public int? Builds_PromoteBuild(int? Build_Id, string Comments_Text, YNIndicator? ForcePromotion_Indicator, string PromoteTo_PipelineStage_Name, YNIndicator? SetFurthestStage_Indicator = null, int? Promotion_Id = null)
            {
                // Indicator values are converted with ToString, so the enum member's name is what
                // reaches the procedure, declared as a fixed-length ANSI string of size 1.
                // @Promotion_Id is at index 5.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Comments_Text", DbType.AnsiString, 255, ParameterDirection.Input, (object)Comments_Text),
                    new GenericDbParameter("@ForcePromotion_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)(ForcePromotion_Indicator.HasValue ? ForcePromotion_Indicator.Value.ToString() : null)),
                    new GenericDbParameter("@PromoteTo_PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)PromoteTo_PipelineStage_Name),
                    new GenericDbParameter("@SetFurthestStage_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)(SetFurthestStage_Indicator.HasValue ? SetFurthestStage_Indicator.Value.ToString() : null)),
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Promotion_Id),
                };

                // The promotion id comes back through @Promotion_Id, not through a result set.
                this.ExecuteNonQuery("Builds_PromoteBuild", queryParams);
                
                // Reads index 5. DBNull becomes null, and any other value must be a boxed Int32 or
                // null for the int? cast to succeed.
                if (Convert.IsDBNull(queryParams[5].Value)) return null;
                else return (int?)queryParams[5].Value;
            }

            /// <summary>
            /// Async form of Builds_PromoteBuild, with the same indicator-to-string conversion and
            /// parameter order.
            /// </summary>
            public System.Threading.Tasks.Task<int?> Builds_PromoteBuildAsync(int? Build_Id, string Comments_Text, YNIndicator? ForcePromotion_Indicator, string PromoteTo_PipelineStage_Name, YNIndicator? SetFurthestStage_Indicator = null, int? Promotion_Id = null)
            {
                // Index 5 must remain @Promotion_Id to match the position given to
                // ExecuteScalarAsync below.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Comments_Text", DbType.AnsiString, 255, ParameterDirection.Input, (object)Comments_Text),
                    new GenericDbParameter("@ForcePromotion_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)(ForcePromotion_Indicator.HasValue ? ForcePromotion_Indicator.Value.ToString() : null)),
                    new GenericDbParameter("@PromoteTo_PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)PromoteTo_PipelineStage_Name),
                    new GenericDbParameter("@SetFurthestStage_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, (object)(SetFurthestStage_Indicator.HasValue ? SetFurthestStage_Indicator.Value.ToString() : null)),
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.InputOutput, (object)Promotion_Id),
                };

                // 5 points ExecuteScalarAsync at @Promotion_Id.
                return this.ExecuteScalarAsync<int?>("Builds_PromoteBuild", queryParams, 5);
            }

            /// <summary>
            /// Calls the purge procedure for one build id and returns nothing to the caller.
            /// </summary>
            public void Builds_PurgeBuildData(int? Build_Id)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                };

                this.ExecuteNonQuery("Builds_PurgeBuildData", queryParams);
            }

            /// <summary>
            /// Async version; the returned Task completes with ExecuteNonQueryAsync and carries no
            /// value.
            /// </summary>
            public System.Threading.Tasks.Task Builds_PurgeBuildDataAsync(int? Build_Id)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                };

                return this.ExecuteNonQueryAsync("Builds_PurgeBuildData", queryParams);
            }

            public long? Builds_PurgeExecutionLogs(int? Build_Id, int? Environment_Id, string PipelineStage_Name, DateTime? Before_Date, long? LogMessagesDeleted_Count = null)
            {
                // @LogMessagesDeleted_Count at index 4 is the only InputOutput entry; its starting
                // value defaults to null when the caller omits it.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id),
                    new GenericDbParameter("@PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)PipelineStage_Name),
                    new GenericDbParameter("@Before_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Before_Date),
                    new GenericDbParameter("@LogMessagesDeleted_Count", DbType.Int64, 0, ParameterDirection.InputOutput, (object)LogMessagesDeleted_Count),
                };

                this.ExecuteNonQuery("Builds_PurgeExecutionLogs", queryParams);
                
                // The cast here is to long?, so the output must arrive as a boxed Int64 or null. A
                // boxed Int32 would throw InvalidCastException on unboxing.
                if (Convert.IsDBNull(queryParams[4].Value)) return null;
                else return (long?)queryParams[4].Value;
            }

            /// <summary>
            /// Async form of Builds_PurgeExecutionLogs; the long? type argument matches the Int64
            /// parameter at index 4.
            /// </summary>
            public System.Threading.Tasks.Task<long?> Builds_PurgeExecutionLogsAsync(int? Build_Id, int? Environment_Id, string PipelineStage_Name, DateTime? Before_Date, long? LogMessagesDeleted_Count = null)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id),
                    new GenericDbParameter("@PipelineStage_Name", DbType.AnsiString, 50, ParameterDirection.Input, (object)PipelineStage_Name),
                    new GenericDbParameter("@Before_Date", DbType.DateTime, 0, ParameterDirection.Input, (object)Before_Date),
                    new GenericDbParameter("@LogMessagesDeleted_Count", DbType.Int64, 0, ParameterDirection.InputOutput, (object)LogMessagesDeleted_Count),
                };

                // 4 is the index of @LogMessagesDeleted_Count.
                return this.ExecuteScalarAsync<long?>("Builds_PurgeExecutionLogs", queryParams, 4);
            }

            public void Builds_RejectBuild(int? Build_Id, string Rejection_Notes = null)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Rejection_Notes", DbType.String, 255, ParameterDirection.Input, (object)Rejection_Notes),
                };

                this.ExecuteNonQuery("Builds_RejectBuild", queryParams);
            }

            /// <summary>
            /// Async form of Builds_RejectBuild, with the same Unicode notes parameter and null
            /// default.
            /// </summary>
            public System.Threading.Tasks.Task Builds_RejectBuildAsync(int? Build_Id, string Rejection_Notes = null)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Rejection_Notes", DbType.String, 255, ParameterDirection.Input, (object)Rejection_Notes),
                };

                return this.ExecuteNonQueryAsync("Builds_RejectBuild", queryParams);
            }

            /// <summary>
            /// Sets a build's number, sent as an ANSI string with a declared size of 50.
            /// </summary>
            public void Builds_SetBuildNumber(int? Build_Id, string Build_Number)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                };

                this.ExecuteNonQuery("Builds_SetBuildNumber", queryParams);
            }

            /// <summary>
            /// Async form of Builds_SetBuildNumber with the same two parameters.
            /// </summary>
            public System.Threading.Tasks.Task Builds_SetBuildNumberAsync(int? Build_Id, string Build_Number)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                };

                return this.ExecuteNonQueryAsync("Builds_SetBuildNumber", queryParams);
            }

            /// <summary>
            /// Updates a build's number, release and pipeline. Pipeline_Name is declared with size
            /// 100, while stage and environment names elsewhere in this class use 50.
            /// </summary>
            public void Builds_UpdateBuild(int? Build_Id, string Build_Number, int? Release_Id, string Pipeline_Name)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Release_Id),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, (object)Pipeline_Name),
                };

                this.ExecuteNonQuery("Builds_UpdateBuild", queryParams);
            }

            /// <summary>
            /// Async form of Builds_UpdateBuild with the same parameter types and sizes.
            /// </summary>
            public System.Threading.Tasks.Task Builds_UpdateBuildAsync(int? Build_Id, string Build_Number, int? Release_Id, string Pipeline_Name)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Build_Id),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                    new GenericDbParameter("@Release_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Release_Id),
                    new GenericDbParameter("@Pipeline_Name", DbType.AnsiString, 100, ParameterDirection.Input, (object)Pipeline_Name),
                };

                return this.ExecuteNonQueryAsync("Builds_UpdateBuild", queryParams);
            }

            /// <summary>
            /// Lists all test result groups. The procedure takes no arguments, so an empty
            /// GenericDbParameter array is passed instead of null.
            /// </summary>
            public IEnumerable<Tables.BuildTestResults_AllGroups> BuildTestResults_GetAllGroups()
            {
                var queryParams = new GenericDbParameter[]
                {
                };

                // EnumerateTable maps the procedure's rows to Tables.BuildTestResults_AllGroups
                // and returns them as an IEnumerable.
                return this.EnumerateTable<Tables.BuildTestResults_AllGroups>("BuildTestResults_GetAllGroups", queryParams);
            }

            /// <summary>
            /// Async counterpart of BuildTestResults_GetAllGroups; its rows arrive as an IList
            /// rather than an IEnumerable.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.BuildTestResults_AllGroups>> BuildTestResults_GetAllGroupsAsync()
            {
                var queryParams = new GenericDbParameter[]
                {
                };

                return this.ExecuteTableAsync<Tables.BuildTestResults_AllGroups>("BuildTestResults_GetAllGroups", queryParams);
            }

            /// <summary>
            /// Returns test group result rows for one execution id.
            /// </summary>
            public IEnumerable<Tables.BuildTestResults_TestGroupResults> BuildTestResults_GetTestGroupResults(int? Execution_Id)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id),
                };

                return this.EnumerateTable<Tables.BuildTestResults_TestGroupResults>("BuildTestResults_GetTestGroupResults", queryParams);
            }

            /// <summary>
            /// Async form of BuildTestResults_GetTestGroupResults, returning the same row type as
            /// an IList.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.BuildTestResults_TestGroupResults>> BuildTestResults_GetTestGroupResultsAsync(int? Execution_Id)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id),
                };

                return this.ExecuteTableAsync<Tables.BuildTestResults_TestGroupResults>("BuildTestResults_GetTestGroupResults", queryParams);
            }

            /// <summary>
            /// Returns test group results for an application, narrowed by optional release number,
            /// build number, group name and row count, each defaulting to null. Group_Name is typed
            /// as Unicode String (size 255), while the two number filters are AnsiString (size 50).
            /// </summary>
            public IEnumerable<Tables.BuildTestResults_TestGroupResults> BuildTestResults_GetTestGroupResultsForApplication(int? Application_Id, string Release_Number = null, string Build_Number = null, string Group_Name = null, int? Row_Count = null)
            {
                // None of these parameters is InputOutput, so nothing is read back from the array
                // after the query.
                var queryParams = new[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                    new GenericDbParameter("@Group_Name", DbType.String, 255, ParameterDirection.Input, (object)Group_Name),
                    new GenericDbParameter("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, (object)Row_Count),
                };

                // Rows use the same Tables.BuildTestResults_TestGroupResults type as the
                // per-execution query.
                return this.EnumerateTable<Tables.BuildTestResults_TestGroupResults>("BuildTestResults_GetTestGroupResultsForApplication", queryParams);
            }

            /// <summary>
            /// Async form of BuildTestResults_GetTestGroupResultsForApplication, with the same
            /// optional filters and null defaults.
            /// </summary>
            public System.Threading.Tasks.Task<IList<Tables.BuildTestResults_TestGroupResults>> BuildTestResults_GetTestGroupResultsForApplicationAsync(int? Application_Id, string Release_Number = null, string Build_Number = null, string Group_Name = null, int? Row_Count = null)
            {
                var queryParams = new[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Release_Number),
                    new GenericDbParameter("@Build_Number", DbType.AnsiString, 50, ParameterDirection.Input, (object)Build_Number),
                    new GenericDbParameter("@Group_Name", DbType.String, 255, ParameterDirection.Input, (object)Group_Name),
                    new GenericDbParameter("@Row_Count", DbType.Int32, 0, ParameterDirection.Input, (object)Row_Count),
                };

                // Resolves to an IList of the same row type as the synchronous version.
                return this.ExecuteTableAsync<Tables.BuildTestResults_TestGroupResults>("BuildTestResults_GetTestGroupResultsForApplication", queryParams);
            }

        } // end of partial 'Context' class
    } // end of partial 'DB' class
} // end of Privobex.BuildMaster.Data namespace
