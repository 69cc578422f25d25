/*
 * Sends a plan action group id and a new environment id to the wrapped stored procedure and runs
 * it without reading results; build it with both ids, then call Execute.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_ChangeActionGroupEnvironment : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_ChangeActionGroupEnvironment(int? PlanActionGroup_Id, int? New_Environment_Id)
        {
            this.AddParam("@PlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, (object)PlanActionGroup_Id);
            // The target environment id goes in as input only, so the caller gets no confirmation
            // back.
            this.AddParam("@New_Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)New_Environment_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
