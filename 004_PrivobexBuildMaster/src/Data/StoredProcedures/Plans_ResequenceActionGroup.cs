/*
 * Passes an action group id and a new group sequence to a stored procedure and runs it, reading
 * nothing back. The constructor sets both values, and Execute only makes the call.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wrapper for dbo.Plans_ResequenceActionGroup
    /// </summary>
    public class Plans_ResequenceActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Wrapper for dbo.Plans_ResequenceActionGroup
        /// </summary>
        /// <param name="DeploymentPlanActionGroup_Id"></param>
        /// <param name="New_DeploymentPlanActionGroup_Sequence"></param>
        public Plans_ResequenceActionGroup(int? DeploymentPlanActionGroup_Id, int? New_DeploymentPlanActionGroup_Sequence)
        {
            // Both ids are nullable ints sent as Int32 with size 0. A null is handed to AddParam
            // unchanged.
            AddParam("@DeploymentPlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, DeploymentPlanActionGroup_Id);
            AddParam("@New_DeploymentPlanActionGroup_Sequence", DbType.Int32, 0, ParameterDirection.Input, New_DeploymentPlanActionGroup_Sequence);
        }

        /// <summary>
        /// Ignores the return of ExecuteNonQuery, so callers receive no row count.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
