/*
 * Reassigns a deployment-plan action group to another deployment plan by passing the group id and
 * the new plan id to a non-query procedure. Nothing is returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_ChangeActionGroupDeploymentPlan : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_ChangeActionGroupDeploymentPlan(int? DeploymentPlanActionGroup_Id, int? New_DeploymentPlan_Id)
        {
            base.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
            base.AddParam("@New_DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, New_DeploymentPlan_Id);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
