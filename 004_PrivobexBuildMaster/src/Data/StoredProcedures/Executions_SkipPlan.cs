/*
 * Sends an execution id and a plan action group id to the wrapped stored procedure and runs it
 * without reading results; both ids are nullable and go in as input only.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_SkipPlan : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_SkipPlan(int? Execution_Id, int? Original_PlanActionGroup_Id)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id);
            // Each id is boxed on its own, so either one can be null while the other keeps its
            // value.
            this.AddParam("@Original_PlanActionGroup_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Original_PlanActionGroup_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
