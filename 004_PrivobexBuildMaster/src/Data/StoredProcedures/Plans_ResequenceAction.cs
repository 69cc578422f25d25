/*
 * Passes an action group id, a current action sequence and a new action sequence to a stored
 * procedure and runs it without reading any results. All parameters are fixed in the constructor,
 * so Execute only fires the call.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Plans_ResequenceAction
    /// </summary>
    public class Plans_ResequenceAction : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Plans_ResequenceAction
        /// </summary>
        /// <param name="DeploymentPlanActionGroup_Id"></param>
        /// <param name="Action_Sequence"></param>
        /// <param name="New_Action_Sequence"></param>
        public Plans_ResequenceAction(int? DeploymentPlanActionGroup_Id, int? Action_Sequence, int? New_Action_Sequence)
        {
            // Size 0 is given for every Int32 parameter, because a fixed-width type needs no
            // length. The names must match the procedure's own parameter names.
            AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
            AddParam("@Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, Action_Sequence);
            AddParam("@New_Action_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_Action_Sequence);
        }

        /// <summary>
        /// The ExecuteNonQuery result is discarded, so no affected-row count comes back.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
