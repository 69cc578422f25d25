using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Artifacts_GetArtifactsByBuildStatus stored procedure.
    /// </summary>
    public class Artifacts_GetArtifactsByBuildStatus : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Artifacts_GetArtifactsByBuildStatus"/> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="BuildStatus_Name">Value for the BuildStatus_Name parameter.</param>
        public Artifacts_GetArtifactsByBuildStatus( int? Application_Id, string Release_Number, string BuildStatus_Name)
        {
            // Artifacts are filtered by application, release and build status name rather than by
            // one specific build number.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            // BuildStatus_Name is limited to 8 ANSI characters. The same size is used for this
            // parameter in Builds_GetBuilds.
            base.AddParam("@BuildStatus_Name", System.Data.DbType.AnsiString, 8, System.Data.ParameterDirection.Input, BuildStatus_Name);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildArtifacts_Slim.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildArtifacts_Slim.</returns>
        public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.BuildArtifacts_Slim> Execute()
        {
            // Execute buffers the whole result into a DataTable before mapping it to slim rows.
            var rawResult = this.ExecuteDataTable();
            return rawResult.AsStrongTyped<Privobex.BuildMaster.Data.Tables.BuildArtifacts_Slim>();
        }

        /// <summary>
        /// Executes the stored procedure and enumerates a data reader of Tables.BuildArtifacts_Slim.
        /// </summary>
        /// <returns>A System.Collections.Generic.IEnumerable of Tables.BuildArtifacts_Slim.</returns>
        public System.Collections.Generic.IEnumerable<Privobex.BuildMaster.Data.Tables.BuildArtifacts_Slim> Enumerate()
        {
            // Enumerate streams the rows through a data reader instead of buffering them.
            return this.ExecuteDataReader<Privobex.BuildMaster.Data.Tables.BuildArtifacts_Slim>();
        }
    }
}
