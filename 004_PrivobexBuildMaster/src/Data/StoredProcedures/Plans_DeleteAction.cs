/*
 * Deletes one action, located by its deployment-plan action group id and its sequence within that
 * group, through a non-query procedure that returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_DeleteAction : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_DeleteAction(int? DeploymentPlanActionGroup_Id, int? Action_Sequence)
        {
            base.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
            base.AddParam("@Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, Action_Sequence);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
