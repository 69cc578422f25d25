/*
 * Passes a deployment plan id, together with an application id and an environment id, to a stored
 * procedure. All three are nullable Int32 inputs.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_ChangeApplicationDeploymentPlan : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_ChangeApplicationDeploymentPlan(Int32? Application_Id, Int32? Environment_Id, Int32? DeploymentPlan_Id)
        {
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Application_Id);
            base.AddParam("@Environment_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Environment_Id);
            base.AddParam("@DeploymentPlan_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)DeploymentPlan_Id);
        }

        /// <summary>
        /// Nothing is returned, so callers cannot tell from this wrapper whether anything changed.
        /// </summary>
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
