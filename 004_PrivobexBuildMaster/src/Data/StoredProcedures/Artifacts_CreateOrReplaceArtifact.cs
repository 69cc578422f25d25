using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Artifacts_CreateOrReplaceArtifact stored procedure.
    /// </summary>
    public class Artifacts_CreateOrReplaceArtifact : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Artifacts_CreateOrReplaceArtifact" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Deployable_Id">Value for the Deployable_Id parameter.</param>
        /// <param name="Artifact_Name">Value for the Artifact_Name parameter.</param>
        /// <param name="Execution_Id">Value for the Execution_Id parameter.</param>
        public Artifacts_CreateOrReplaceArtifact(int? Application_Id, string Release_Number, string Build_Number, int? Deployable_Id, string Artifact_Name, int? Execution_Id)
        {
            // Together, Application_Id, Release_Number and Build_Number name the build that the
            // artifact belongs to.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            // Release and build numbers are limited to 10 ANSI characters. A longer value cannot
            // be carried whole through these parameters.
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            base.AddParam("@Deployable_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Deployable_Id);
            // Artifact_Name is limited to 50 ANSI characters. Whether an existing artifact is
            // replaced or a new one created is decided by the procedure.
            base.AddParam("@Artifact_Name", System.Data.DbType.AnsiString, 50, System.Data.ParameterDirection.Input, Artifact_Name);
            // Execution_Id is passed as given, and null is forwarded as a database null.
            base.AddParam("@Execution_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Execution_Id);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
