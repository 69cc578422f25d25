/*
 * Moves an action, identified by its group and sequence number, to a new group and sequence. It
 * runs a procedure with four integer input parameters and returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_ChangeActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
    
        public Plans_ChangeActionGroup(int? DeploymentPlanActionGroup_Id, int? Action_Sequence, int? New_DeploymentPlanActionGroup_Id, int? New_Action_Sequence)
        {
            // The first pair names the action's current position and the New_ pair names its
            // target. The constructor's argument order must keep the two pairs apart.
            base.AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
            base.AddParam("@Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, Action_Sequence);
            base.AddParam("@New_DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, New_DeploymentPlanActionGroup_Id);
            base.AddParam("@New_Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_Action_Sequence);
        }
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
