/*
 * Deletes one deployment-plan action group, identified by a single nullable id, through a
 * non-query procedure that returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_DeleteDeploymentPlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_DeleteDeploymentPlanActionGroup(int? DeploymentPlanActionGroup_Id)
        {
            base.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
