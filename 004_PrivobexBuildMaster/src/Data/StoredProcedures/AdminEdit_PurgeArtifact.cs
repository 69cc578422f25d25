using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the AdminEdit_PurgeArtifact stored procedure.
    /// </summary>
    public class AdminEdit_PurgeArtifact : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="AdminEdit_PurgeArtifact"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Release_Number">Release_Number value for the stored procedure call.</param>
        /// <param name="Build_Number">Build_Number value for the stored procedure call.</param>
        /// <param name="Artifact_Name">Artifact_Name value for the stored procedure call.</param>
        public AdminEdit_PurgeArtifact(int? Application_Id, string Release_Number, string Build_Number, string Artifact_Name)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Release and build numbers are declared as non-Unicode and at most 10 characters, so
            // longer values would not match the procedure parameter.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            // The artifact name is limited to 50 non-Unicode characters, and the three name parts
            // plus the application id together identify one artifact.
            this.AddParam("@Artifact_Name", DbType.AnsiString, 50, ParameterDirection.Input, Artifact_Name);
        }

        /// <summary>
        /// Executes the AdminEdit_PurgeArtifact to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Purging runs as a non-query, so nothing tells the caller whether any artifact
            // matched.
            this.ExecuteNonQuery();
        }
    }
}
