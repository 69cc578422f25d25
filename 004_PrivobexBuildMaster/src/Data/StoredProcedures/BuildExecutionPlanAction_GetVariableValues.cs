/*
 * Sends one nullable plan action id to the wrapped stored procedure and returns its result rows as
 * BuildExecution_PlanActionVariableValues records; build it with the id, then call Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class BuildExecutionPlanAction_GetVariableValues : WrappedStoredProcedure<StandardDataFactory>
    {
        public BuildExecutionPlanAction_GetVariableValues(int? BuildExecution_PlanAction_Id)
        {
            // A null id boxes to a null reference here rather than to zero, so the parameter
            // carries no value.
            this.AddParam("@BuildExecution_PlanAction_Id", DbType.Int32, 0, ParameterDirection.Input, (object)BuildExecution_PlanAction_Id);
        }

        public IEnumerable<BuildExecution_PlanActionVariableValues> Execute()
        {
            // The single result table is mapped to the typed record type by AsStrongTyped.
            return this.ExecuteDataTable().AsStrongTyped<BuildExecution_PlanActionVariableValues>();
        }
    }
}
