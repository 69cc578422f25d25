using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Builds_DeployBuild stored procedure.
    /// </summary>
    public class Builds_DeployBuild : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Builds_DeployBuild" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Release_Number">Value for the Release_Number parameter.</param>
        /// <param name="Build_Number">Value for the Build_Number parameter.</param>
        /// <param name="Workflow_Id">Value for the Workflow_Id parameter.</param>
        public Builds_DeployBuild(int? Application_Id, string Release_Number, string Build_Number, int? Workflow_Id)
        {
            // The build key is the application, release number and build number, and Workflow_Id
            // selects the workflow to deploy with.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Release_Number);
            base.AddParam("@Build_Number", System.Data.DbType.AnsiString, 10, System.Data.ParameterDirection.Input, Build_Number);
            // A null Workflow_Id is passed through as a database null.
            base.AddParam("@Workflow_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Workflow_Id);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned. Deployment state must be read back through another procedure.
            this.ExecuteNonQuery();
        }
    }
}
