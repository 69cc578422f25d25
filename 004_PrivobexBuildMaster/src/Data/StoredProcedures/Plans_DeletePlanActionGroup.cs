/*
 * Sends one nullable plan action group id to the wrapped stored procedure and runs it with no
 * result read back; build it with the id, then call Execute.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_DeletePlanActionGroup : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_DeletePlanActionGroup(int? PlanActionGroup_Id)
        {
            this.AddParam("@PlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, (object)PlanActionGroup_Id);
        }

        public void Execute()
        {
            // The affected-row count is dropped here.
            this.ExecuteNonQuery();
        }
    }
}
