using System;
using System.Data;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Artifacts_GetArtifact stored procedure.
    /// </summary>
    public class Artifacts_GetArtifact : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Artifacts_GetArtifact" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Artifact_Name">Value for the Artifact_Name parameter.</param>
        public Artifacts_GetArtifact(int? Application_Id, string Release_Number, string Build_Number, string Artifact_Name)
        {
            // This lookup uses the same build key as artifact creation, so the number lengths here
            // must stay at 10 to match it.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            base.AddParam("@Artifact_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Artifact_Name);
        }

        /// <summary>
        /// Executes the stored procedure and maps the results to a DataTable of Tables.BuildArtifacts_Extended.
        /// </summary>
        /// <returns>A Tables.BuildArtifacts_Extended</returns>
        public Tables.BuildArtifacts_Extended Execute()
        {
            // Execute keeps only the first row. It returns null when no artifact matches, and any
            // rows after the first are ignored.
            return this.ExecuteDataTable().AsStrongTyped<Tables.BuildArtifacts_Extended>().FirstOrDefault();
        }
    }
}
