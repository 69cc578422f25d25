/*
 * Deletes one deployment plan by passing its nullable id as the only input parameter to a
 * non-query procedure.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_DeleteDeploymentPlan : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_DeleteDeploymentPlan(int? DeploymentPlan_Id)
        {
            base.AddParam("@DeploymentPlan_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlan_Id);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
