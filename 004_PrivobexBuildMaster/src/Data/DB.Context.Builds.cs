/*
 * Exposes build-related stored procedures (creating, deploying, importing and looking up builds,
 * their executions and promotions) as typed methods on the database context. Every method follows
 * the same path: it builds a new local array of GenericDbParameter values, each giving a parameter
 * name, DbType, size, direction and value, then passes the procedure name and that array to a
 * base-class helper. All methods except Builds_CreateBuildAsync and Builds_ImportBuild come in
 * sync/async pairs that send identical parameters to the same procedure. Single-record lookups
 * keep only the first returned row. Builds_ImportBuild is the only method that reads an output
 * parameter back from its array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context : Privobex.BuildMaster.Data.BuildMasterDatabaseContext
        {
            /// <summary>
            /// Creates a build and returns the scalar produced by Builds_CreateBuild as a nullable
            /// int, with no synchronous counterpart in this class. Build_Id goes in as InputOutput,
            /// but the procParams array is local and never read after the call, so any value
            /// written back into that parameter does not reach the caller. Only the scalar result
            /// does.
            /// </summary>
            public Task<System.Int32?> Builds_CreateBuildAsync( System.Int32? Application_Id, System.Int32? Release_Id, System.String Build_Number, IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord> Variables_Table, System.String Pipeline_Name, System.Int32? Build_Id )
            {
                // Each AnsiString parameter declares a size (50 for the build number, 100 for the
                // pipeline name), while the Int32 parameters pass 0 as the size. These declared
                // sizes should stay in step with the procedure's parameter definitions.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Release_Id ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number ),
                    new Privobex.Data.GenericDbParameter( "@Variables_Table", (IEnumerable)Variables_Table ),
                    new Privobex.Data.GenericDbParameter( "@Pipeline_Name", System.Data.DbType.AnsiString, 100, System.Data.ParameterDirection.Input, Pipeline_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Build_Id )
                };

                // The third argument, 5, is passed through to ExecuteScalarAsync unchanged. The
                // Task is returned directly without awaiting, so any exception from the base
                // helper surfaces when the caller awaits it.
                return base.ExecuteScalarAsync<System.Int32?>("Builds_CreateBuild", procParams, 5);
            }

            /// <summary>
            /// Runs Builds_DeployBuild for one build id and returns nothing. Any result the
            /// procedure produces is discarded.
            /// </summary>
            public void Builds_DeployBuild( System.Int32? Build_Id )
            {
                // A single input parameter. A null Build_Id is passed as the parameter value
                // as-is, and this method does not check it.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };
                // Runs as a non-query, so neither rows nor output values come back to the caller.
                base.ExecuteNonQuery("Builds_DeployBuild", procParams);
            }

            /// <summary>
            /// Asynchronous twin of Builds_DeployBuild. It sends the same single parameter to the
            /// same procedure.
            /// </summary>
            public Task Builds_DeployBuildAsync( System.Int32? Build_Id )
            {
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };
                // The helper's Task is returned without await, so no continuation runs in this
                // method.
                return base.ExecuteNonQueryAsync("Builds_DeployBuild", procParams);
            }

            /// <summary>
            /// Looks up one build by application id plus release and build numbers and returns the
            /// extended row shape. If the procedure yields no rows, FirstOrDefault makes the result
            /// the type's default value.
            /// </summary>
            public Tables.Builds_Extended Builds_GetBuild( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number )
            {
                // Release and build numbers are both AnsiString of size 50, the same sizes used
                // for these names throughout this class.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number )
                };

                // Only the first row is kept, and any further rows the procedure returns are
                // ignored.
                return base.EnumerateTable<Tables.Builds_Extended>("Builds_GetBuild", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async version of Builds_GetBuild. The whole result list is awaited before the first
            /// row is taken.
            /// </summary>
            public async Task<Tables.Builds_Extended> Builds_GetBuildAsync( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number )
            {
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number )
                };

                // ConfigureAwait(false) stops the continuation from resuming on the caller's
                // captured synchronization context. FirstOrDefault is applied to the awaited
                // IList, so an empty list gives the default value.
                return (await base.ExecuteTableAsync<Tables.Builds_Extended>("Builds_GetBuild", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Same extended build shape as Builds_GetBuild, but keyed by the numeric build id and
            /// served by the Builds_GetBuildById procedure.
            /// </summary>
            public Tables.Builds_Extended Builds_GetBuildById( System.Int32? Build_Id )
            {
                // Build_Id is the only input.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };

                // Takes the first row. With no match the result is the default value.
                return base.EnumerateTable<Tables.Builds_Extended>("Builds_GetBuildById", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async counterpart of Builds_GetBuildById. The full list is awaited before the first
            /// row is picked.
            /// </summary>
            public async Task<Tables.Builds_Extended> Builds_GetBuildByIdAsync( System.Int32? Build_Id )
            {
                // Same single parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };

                // The row is picked after the awaited list arrives, and the continuation is not
                // tied to the caller's context.
                return (await base.ExecuteTableAsync<Tables.Builds_Extended>("Builds_GetBuildById", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Lists extended builds for an application. Release number, status name and count
            /// default to null, so a caller can leave any of them out. How a null filter affects
            /// the result is decided inside Builds_GetBuilds.
            /// </summary>
            public IEnumerable<Tables.Builds_Extended> Builds_GetBuilds( System.Int32? Application_Id, System.String Release_Number = null, System.String BuildStatus_Name = null, System.Int32? Build_Count = null )
            {
                // BuildStatus_Name is declared as AnsiString of size 8, so longer status names
                // would exceed the declared parameter size.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count )
                };

                // The sequence from EnumerateTable is returned unchanged, without FirstOrDefault,
                // so every row reaches the caller.
                return base.EnumerateTable<Tables.Builds_Extended>("Builds_GetBuilds", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetBuilds with the same optional filters. It returns IList
            /// instead of IEnumerable.
            /// </summary>
            public Task<IList<Tables.Builds_Extended>> Builds_GetBuildsAsync( System.Int32? Application_Id, System.String Release_Number = null, System.String BuildStatus_Name = null, System.Int32? Build_Count = null )
            {
                // The four parameters match the synchronous overload in name, type, size and
                // order.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count )
                };

                // Returns the helper's Task directly, so this method does no awaiting of its own.
                return base.ExecuteTableAsync<Tables.Builds_Extended>("Builds_GetBuilds", procParams);
            }
            /// <summary>
            /// Lists extended builds for one release, keyed by release id rather than by
            /// application id and release number. Status name and count are optional.
            /// </summary>
            public IEnumerable<Tables.Builds_Extended> Builds_GetBuildsForRelease( System.Int32? Release_Id, System.String BuildStatus_Name = null, System.Int32? Build_Count = null )
            {
                // Release_Id replaces the Application_Id and Release_Number pair used by
                // Builds_GetBuilds. The other two parameters keep the same types and sizes.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Release_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Release_Id ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count )
                };

                // All rows are returned as the sequence from EnumerateTable.
                return base.EnumerateTable<Tables.Builds_Extended>("Builds_GetBuildsForRelease", procParams);
            }

            /// <summary>
            /// Async twin of Builds_GetBuildsForRelease, returning the rows as an IList.
            /// </summary>
            public Task<IList<Tables.Builds_Extended>> Builds_GetBuildsForReleaseAsync( System.Int32? Release_Id, System.String BuildStatus_Name = null, System.Int32? Build_Count = null )
            {
                // Same three parameters as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Release_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Release_Id ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count )
                };

                // The Task from ExecuteTableAsync is handed straight back to the caller.
                return base.ExecuteTableAsync<Tables.Builds_Extended>("Builds_GetBuildsForRelease", procParams);
            }
            /// <summary>
            /// Looks up one build by application, release number and build number like
            /// Builds_GetBuild. It maps the rows to Builds_Slim and calls the separate
            /// Builds_GetBuildSlim procedure.
            /// </summary>
            public Tables.Builds_Slim Builds_GetBuildSlim( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number )
            {
                // Same three inputs and sizes as Builds_GetBuild.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number )
                };

                // First row only. An empty result gives the default value.
                return base.EnumerateTable<Tables.Builds_Slim>("Builds_GetBuildSlim", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async counterpart of Builds_GetBuildSlim.
            /// </summary>
            public async Task<Tables.Builds_Slim> Builds_GetBuildSlimAsync( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number )
            {
                // Parameters match the synchronous overload exactly.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number )
                };

                // Awaits the full list without resuming on the captured context, then keeps the
                // first row.
                return (await base.ExecuteTableAsync<Tables.Builds_Slim>("Builds_GetBuildSlim", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Slim-shape lookup by numeric build id through Builds_GetBuildSlimById.
            /// </summary>
            public Tables.Builds_Slim Builds_GetBuildSlimById( System.Int32? Build_Id )
            {
                // Build_Id is the sole input.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };

                // As with the other single-row lookups, rows beyond the first are dropped.
                return base.EnumerateTable<Tables.Builds_Slim>("Builds_GetBuildSlimById", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async form of Builds_GetBuildSlimById.
            /// </summary>
            public async Task<Tables.Builds_Slim> Builds_GetBuildSlimByIdAsync( System.Int32? Build_Id )
            {
                // Same single parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };

                // The first row of the awaited list is returned, or the default value when the
                // list is empty.
                return (await base.ExecuteTableAsync<Tables.Builds_Slim>("Builds_GetBuildSlimById", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Slim-shape listing with the same optional filters as Builds_GetBuilds, served by
            /// Builds_GetBuildsSlim.
            /// </summary>
            public IEnumerable<Tables.Builds_Slim> Builds_GetBuildsSlim( System.Int32? Application_Id, System.String Release_Number = null, System.String BuildStatus_Name = null, System.Int32? Build_Count = null )
            {
                // Parameter names, types and sizes are identical to Builds_GetBuilds, so both
                // procedures accept the same filter values.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count )
                };

                // Every row is passed through to the caller.
                return base.EnumerateTable<Tables.Builds_Slim>("Builds_GetBuildsSlim", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetBuildsSlim.
            /// </summary>
            public Task<IList<Tables.Builds_Slim>> Builds_GetBuildsSlimAsync( System.Int32? Application_Id, System.String Release_Number = null, System.String BuildStatus_Name = null, System.Int32? Build_Count = null )
            {
                // Same four parameters as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Count )
                };

                // Returns the base helper's Task without awaiting it.
                return base.ExecuteTableAsync<Tables.Builds_Slim>("Builds_GetBuildsSlim", procParams);
            }

            /// <summary>
            /// Fetches one execution by id as BuildExecutions_Extended using the
            /// Builds_GetExecution procedure.
            /// </summary>
            public Tables.BuildExecutions_Extended Builds_GetExecution( System.Int32? Execution_Id )
            {
                // Execution_Id is the only input.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id )
                };

                // Only the first row is kept.
                return base.EnumerateTable<Tables.BuildExecutions_Extended>("Builds_GetExecution", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async version of Builds_GetExecution.
            /// </summary>
            public async Task<Tables.BuildExecutions_Extended> Builds_GetExecutionAsync( System.Int32? Execution_Id )
            {
                // Same single parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id )
                };

                // The list is awaited with ConfigureAwait(false), and then its first row is
                // returned.
                return (await base.ExecuteTableAsync<Tables.BuildExecutions_Extended>("Builds_GetExecution", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Returns the same BuildExecutions_Extended type as Builds_GetExecution but calls the
            /// distinct Builds_GetExecutionExtended procedure. The two methods are not
            /// interchangeable unless both procedures return matching columns.
            /// </summary>
            public Tables.BuildExecutions_Extended Builds_GetExecutionExtended( System.Int32? Execution_Id )
            {
                // Same single Execution_Id input as Builds_GetExecution.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id )
                };

                // Takes the first row, or the default value when there are none.
                return base.EnumerateTable<Tables.BuildExecutions_Extended>("Builds_GetExecutionExtended", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async counterpart of Builds_GetExecutionExtended.
            /// </summary>
            public async Task<Tables.BuildExecutions_Extended> Builds_GetExecutionExtendedAsync( System.Int32? Execution_Id )
            {
                // Same parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id )
                };

                // First row of the awaited list.
                return (await base.ExecuteTableAsync<Tables.BuildExecutions_Extended>("Builds_GetExecutionExtended", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Lists executions. The first four identifiers (application, release number, build
            /// number, build id) have no defaults and must always be supplied, even if null. Stage
            /// name, count and status code are optional.
            /// </summary>
            public IEnumerable<Tables.BuildExecutions_Extended> Builds_GetExecutions( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number, System.Int32? Build_Id, System.String PipelineStage_Name = null, System.Int32? Execution_Count = null, System.String ExecutionStatus_Code = null )
            {
                // ExecutionStatus_Code is the only AnsiStringFixedLength parameter in this class,
                // with size 1, so it carries a single-character code. The stage name uses size 50.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id ),
                    new Privobex.Data.GenericDbParameter( "@PipelineStage_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, PipelineStage_Name ),
                    new Privobex.Data.GenericDbParameter( "@Execution_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Count ),
                    new Privobex.Data.GenericDbParameter( "@ExecutionStatus_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, ExecutionStatus_Code )
                };

                // All matching rows are returned without being narrowed to one.
                return base.EnumerateTable<Tables.BuildExecutions_Extended>("Builds_GetExecutions", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetExecutions with the same required and optional arguments.
            /// </summary>
            public Task<IList<Tables.BuildExecutions_Extended>> Builds_GetExecutionsAsync( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number, System.Int32? Build_Id, System.String PipelineStage_Name = null, System.Int32? Execution_Count = null, System.String ExecutionStatus_Code = null )
            {
                // The seven parameters mirror the synchronous overload in order, type and size.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id ),
                    new Privobex.Data.GenericDbParameter( "@PipelineStage_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, PipelineStage_Name ),
                    new Privobex.Data.GenericDbParameter( "@Execution_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Count ),
                    new Privobex.Data.GenericDbParameter( "@ExecutionStatus_Code", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, ExecutionStatus_Code )
                };

                // Hands back the ExecuteTableAsync Task directly.
                return base.ExecuteTableAsync<Tables.BuildExecutions_Extended>("Builds_GetExecutions", procParams);
            }
            /// <summary>
            /// Lists executions through Builds_GetExecutionsInProgress. Application_Id is optional
            /// and defaults to null.
            /// </summary>
            public IEnumerable<Tables.BuildExecutions_Extended> Builds_GetExecutionsInProgress( System.Int32? Application_Id = null )
            {
                // The single optional application id is sent even when null.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id )
                };

                // Returns every row from the procedure.
                return base.EnumerateTable<Tables.BuildExecutions_Extended>("Builds_GetExecutionsInProgress", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetExecutionsInProgress.
            /// </summary>
            public Task<IList<Tables.BuildExecutions_Extended>> Builds_GetExecutionsInProgressAsync( System.Int32? Application_Id = null )
            {
                // Same optional parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id )
                };

                // The Task is returned without await.
                return base.ExecuteTableAsync<Tables.BuildExecutions_Extended>("Builds_GetExecutionsInProgress", procParams);
            }
            /// <summary>
            /// Fetches one promotion by id as BuildPromotions_Extended.
            /// </summary>
            public Tables.BuildPromotions_Extended Builds_GetPromotion( System.Int32? Promotion_Id )
            {
                // Promotion_Id is the only input.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Promotion_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Promotion_Id )
                };

                // Only the first row is kept.
                return base.EnumerateTable<Tables.BuildPromotions_Extended>("Builds_GetPromotion", procParams).FirstOrDefault();
            }

            /// <summary>
            /// Async counterpart of Builds_GetPromotion.
            /// </summary>
            public async Task<Tables.BuildPromotions_Extended> Builds_GetPromotionAsync( System.Int32? Promotion_Id )
            {
                // Same single parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Promotion_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Promotion_Id )
                };

                // Awaits the list off the captured context and returns its first row.
                return (await base.ExecuteTableAsync<Tables.BuildPromotions_Extended>("Builds_GetPromotion", procParams).ConfigureAwait(false)).FirstOrDefault();
            }
            /// <summary>
            /// Lists promotions for an application and release number. Build_Number is optional and
            /// defaults to null.
            /// </summary>
            public IEnumerable<Tables.BuildPromotions_Extended> Builds_GetPromotions( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number = null )
            {
                // Same three inputs and sizes as the build lookups, but only the build number is
                // optional here.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number )
                };

                // All rows are returned.
                return base.EnumerateTable<Tables.BuildPromotions_Extended>("Builds_GetPromotions", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetPromotions.
            /// </summary>
            public Task<IList<Tables.BuildPromotions_Extended>> Builds_GetPromotionsAsync( System.Int32? Application_Id, System.String Release_Number, System.String Build_Number = null )
            {
                // Parameters match the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Release_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Release_Number ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number )
                };

                // Returns the helper's Task directly.
                return base.ExecuteTableAsync<Tables.BuildPromotions_Extended>("Builds_GetPromotions", procParams);
            }
            /// <summary>
            /// Returns rows from Builds_GetRecentDeployments as BuildExecutions_Extended, the same
            /// type used by the execution queries. Execution_Count has no default and must be
            /// supplied, though it may be null.
            /// </summary>
            public IEnumerable<Tables.BuildExecutions_Extended> Builds_GetRecentDeployments( System.Int32? Execution_Count )
            {
                // The count is the procedure's only parameter.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Execution_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Count )
                };

                // All rows the procedure returns reach the caller.
                return base.EnumerateTable<Tables.BuildExecutions_Extended>("Builds_GetRecentDeployments", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetRecentDeployments.
            /// </summary>
            public Task<IList<Tables.BuildExecutions_Extended>> Builds_GetRecentDeploymentsAsync( System.Int32? Execution_Count )
            {
                // Same single count parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Execution_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Count )
                };

                // Returns the Task without awaiting.
                return base.ExecuteTableAsync<Tables.BuildExecutions_Extended>("Builds_GetRecentDeployments", procParams);
            }
            /// <summary>
            /// Lists per-stage deployment executions for one build, mapped to
            /// PipelineStageDeploymentExecutions_Extended.
            /// </summary>
            public IEnumerable<Tables.PipelineStageDeploymentExecutions_Extended> Builds_GetStageExecutions( System.Int32? Build_Id )
            {
                // Build_Id is the only input.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };

                // Every row is returned.
                return base.EnumerateTable<Tables.PipelineStageDeploymentExecutions_Extended>("Builds_GetStageExecutions", procParams);
            }

            /// <summary>
            /// Async version of Builds_GetStageExecutions.
            /// </summary>
            public Task<IList<Tables.PipelineStageDeploymentExecutions_Extended>> Builds_GetStageExecutionsAsync( System.Int32? Build_Id )
            {
                // Same parameter as the synchronous overload.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Id )
                };

                // Hands the ExecuteTableAsync Task straight back to the caller.
                return base.ExecuteTableAsync<Tables.PipelineStageDeploymentExecutions_Extended>("Builds_GetStageExecutions", procParams);
            }
            public System.Int32? Builds_ImportBuild( System.Int32? Release_Id, System.Int32? Application_Id, System.String Build_Number, System.String BuildStatus_Name, System.String Rejection_Notes, System.String CreatedBy_User_Name, System.DateTime? CreatedOn_Date, System.String ModifiedBy_User_Name, System.DateTime? ModifiedOn_Date, System.String RejectedBy_User_Name, System.DateTime? Rejected_Date, System.Int32? Build_Sequence, System.String Furthest_PipelineStage_Name, System.Int32? Build_Id = null )
            {
                // Fourteen parameters in a fixed order, with @Build_Id last at index 13 and marked
                // InputOutput. The three dates use DbType.DateTime, and user names and rejection
                // notes are AnsiString of size 255. Inserting, removing or reordering entries
                // shifts the index read after execution.
                var procParams = new Privobex.Data.GenericDbParameter[]
                {
                    new Privobex.Data.GenericDbParameter( "@Release_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Release_Id ),
                    new Privobex.Data.GenericDbParameter( "@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id ),
                    new Privobex.Data.GenericDbParameter( "@Build_Number", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Build_Number ),
                    new Privobex.Data.GenericDbParameter( "@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name ),
                    new Privobex.Data.GenericDbParameter( "@Rejection_Notes", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, Rejection_Notes ),
                    new Privobex.Data.GenericDbParameter( "@CreatedBy_User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, CreatedBy_User_Name ),
                    new Privobex.Data.GenericDbParameter( "@CreatedOn_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, CreatedOn_Date ),
                    new Privobex.Data.GenericDbParameter( "@ModifiedBy_User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, ModifiedBy_User_Name ),
                    new Privobex.Data.GenericDbParameter( "@ModifiedOn_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, ModifiedOn_Date ),
                    new Privobex.Data.GenericDbParameter( "@RejectedBy_User_Name", System.Data.DbType.AnsiString, 255, System.Data.ParameterDirection.Input, RejectedBy_User_Name ),
                    new Privobex.Data.GenericDbParameter( "@Rejected_Date", System.Data.DbType.DateTime, 0, System.Data.ParameterDirection.Input, Rejected_Date ),
                    new Privobex.Data.GenericDbParameter( "@Build_Sequence", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Build_Sequence ),
                    new Privobex.Data.GenericDbParameter( "@Furthest_PipelineStage_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Furthest_PipelineStage_Name ),
                    new Privobex.Data.GenericDbParameter( "@Build_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Build_Id )
                };

                // Runs as a non-query. The id comes back through the InputOutput parameter rather
                // than as a result set.
                base.ExecuteNonQuery("Builds_ImportBuild", procParams);
                // Reads @Build_Id by position. A database null becomes a C# null, and otherwise
                // the boxed value is unboxed to int? (for example, a returned 42 gives 42). A C#
                // null value also yields null. A boxed value of any type other than int would make
                // the unboxing cast throw InvalidCastException.
                return Convert.IsDBNull(procParams[13].Value) ? null : (System.Int32?)procParams[13].Value;
            }
        }
    }
}
