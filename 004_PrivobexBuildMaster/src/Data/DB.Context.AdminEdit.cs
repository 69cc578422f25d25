using System;
using System.Data;
using System.Threading.Tasks;
using Privobex.Data;

#pragma warning disable IDE1006 // Naming Styles

namespace Privobex.BuildMaster.Data
{
    public static partial class DB
    {
        public sealed partial class Context
        {
            /// <summary>
            /// Permanently removes the named artifact of the specified build, with no soft-delete
            /// step on this side of the call.
            /// </summary>
            public Task AdminEdit_PurgeArtifactAsync(int? Build_Id, string Artifact_Name)
            {
                // The artifact name is sent as a 50-character ANSI string, so a longer name or one
                // with non-ANSI characters does not reach the procedure as given.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name)
               };
                 // Returns the pending task without awaiting it, so any database error surfaces
                 // only when the caller awaits the result.
                 return base.ExecuteNonQueryAsync("AdminEdit_PurgeArtifact", @params);
            }

            /// <summary>
            /// Permanently removes the specified build and all of its related data.
            /// </summary>
            /// <param name="Build_Id">The build id.</param>
            public void AdminEdit_PurgeBuild(int? Build_Id)
            {
                // A null build id is passed through as a database null, and what the procedure
                // then purges is decided on the database side.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
               };
                 // Runs synchronously and blocks the calling thread until the purge procedure has
                 // finished.
                 base.ExecuteNonQuery("AdminEdit_PurgeBuild", @params);
            }

            /// <summary>
            /// Permanently removes the specified build and all of its related data.
            /// </summary>
            /// <param name="Build_Id">The build id.</param>
            public Task AdminEdit_PurgeBuildAsync(int? Build_Id)
            {
                // Takes the same single parameter as the synchronous purge, so both overloads must
                // be changed together if the procedure signature changes.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id)
               };
                 // Returns the pending task directly, so exceptions from the procedure are
                 // observed only when the task is awaited.
                 return base.ExecuteNonQueryAsync("AdminEdit_PurgeBuild", @params);
            }

            /// <summary>
            /// Changes the status of the specified build.
            /// </summary>
            /// <param name="Build_Id">The build id.</param>
            /// <param name="BuildStatus_Name">The new build status.</param>
            public void AdminEdit_UpdateBuildStatus(int? Build_Id, string BuildStatus_Name)
            {
                // The status name is declared with a size of 8 ANSI characters, so every status
                // name passed here has to fit in that length.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@BuildStatus_Name", DbType.AnsiString, 8, ParameterDirection.Input, BuildStatus_Name)
               };
                 // The parameter names must match the stored procedure's declared names exactly,
                 // because they are bound by name rather than by position.
                 base.ExecuteNonQuery("AdminEdit_UpdateBuildStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified build.
            /// </summary>
            /// <param name="Build_Id">The build id.</param>
            /// <param name="BuildStatus_Name">The new build status.</param>
            public Task AdminEdit_UpdateBuildStatusAsync(int? Build_Id, string BuildStatus_Name)
            {
                // Keeps the same 8-character limit on the status name as the synchronous overload,
                // and the two declarations must stay in step.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Build_Id", DbType.Int32, 0, ParameterDirection.Input, Build_Id),
                    new GenericDbParameter("@BuildStatus_Name", DbType.AnsiString, 8, ParameterDirection.Input, BuildStatus_Name)
               };
                 // Hands back the driver's task unchanged, with no ConfigureAwait applied here.
                 return base.ExecuteNonQueryAsync("AdminEdit_UpdateBuildStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified execution.
            /// </summary>
            /// <param name="Execution_Id">The execution id.</param>
            /// <param name="ExecutionStatus_Code">The single-character execution status code.</param>
            public void AdminEdit_UpdateExecutionStatus(int? Execution_Id, string ExecutionStatus_Code)
            {
                // The status code is a fixed-length single ANSI character, so only the first
                // character of a longer string fits the declared size.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ExecutionStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionStatus_Code)
               };
                 // Runs synchronously, and the id and code are bound by name to the procedure's
                 // parameters.
                 base.ExecuteNonQuery("AdminEdit_UpdateExecutionStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified execution.
            /// </summary>
            /// <param name="Execution_Id">The execution id.</param>
            /// <param name="ExecutionStatus_Code">The single-character execution status code.</param>
            public Task AdminEdit_UpdateExecutionStatusAsync(int? Execution_Id, string ExecutionStatus_Code)
            {
                // Uses the same one-character fixed-length code as the synchronous overload, so
                // any change to the code format must be made in both.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id),
                    new GenericDbParameter("@ExecutionStatus_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, ExecutionStatus_Code)
               };
                 // Returns the pending task, so the status change has not necessarily happened
                 // when this method returns.
                 return base.ExecuteNonQueryAsync("AdminEdit_UpdateExecutionStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified promotion.
            /// </summary>
            /// <param name="Promotion_Id">The promotion id.</param>
            /// <param name="PromotionStatus_Name">The new promotion status.</param>
            public void AdminEdit_UpdatePromotionStatus(int? Promotion_Id, string PromotionStatus_Name)
            {
                // Promotion status names are limited to 20 ANSI characters here, a wider limit
                // than the 8 used for build status names.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, Promotion_Id),
                    new GenericDbParameter("@PromotionStatus_Name", DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name)
               };
                 // Runs synchronously against the promotion status procedure.
                 base.ExecuteNonQuery("AdminEdit_UpdatePromotionStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified promotion.
            /// </summary>
            /// <param name="Promotion_Id">The promotion id.</param>
            /// <param name="PromotionStatus_Name">The new promotion status.</param>
            public Task AdminEdit_UpdatePromotionStatusAsync(int? Promotion_Id, string PromotionStatus_Name)
            {
                // Must stay identical to the synchronous parameter list, including the
                // 20-character limit on the status name.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Promotion_Id", DbType.Int32, 0, ParameterDirection.Input, Promotion_Id),
                    new GenericDbParameter("@PromotionStatus_Name", DbType.AnsiString, 20, ParameterDirection.Input, PromotionStatus_Name)
               };
                 // Returns the pending task without awaiting it.
                 return base.ExecuteNonQueryAsync("AdminEdit_UpdatePromotionStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified release.
            /// </summary>
            /// <param name="Application_Id">Id of the application.</param>
            /// <param name="Release_Number">Release number.</param>
            /// <param name="ReleaseStatus_Name">The new release status.</param>
            public void AdminEdit_UpdateReleaseStatus(int? Application_Id, string Release_Number, string ReleaseStatus_Name)
            {
                // The release is identified by application id together with release number rather
                // than by a single id, and the status name is limited to 9 ANSI characters.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name)
               };
                 // Runs synchronously, binding all three values by name.
                 base.ExecuteNonQuery("AdminEdit_UpdateReleaseStatus", @params);
            }

            /// <summary>
            /// Changes the status of the specified release.
            /// </summary>
            /// <param name="Application_Id">Id of the application.</param>
            /// <param name="Release_Number">Release number.</param>
            /// <param name="ReleaseStatus_Name">The new release status.</param>
            public Task AdminEdit_UpdateReleaseStatusAsync(int? Application_Id, string Release_Number, string ReleaseStatus_Name)
            {
                // Mirrors the synchronous overload, with the release number limited to 50
                // characters and the status name to 9.
                var @params = new GenericDbParameter[]
                {
                    new GenericDbParameter("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id),
                    new GenericDbParameter("@Release_Number", DbType.AnsiString, 50, ParameterDirection.Input, Release_Number),
                    new GenericDbParameter("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name)
               };
                 // Returns the pending task, so failures surface only when it is awaited.
                 return base.ExecuteNonQueryAsync("AdminEdit_UpdateReleaseStatus", @params);
            }
        }
    }
}
