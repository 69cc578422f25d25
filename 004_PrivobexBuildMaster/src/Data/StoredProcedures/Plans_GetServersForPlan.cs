/*
 * Sends one nullable plan id to the wrapped stored procedure and returns its result rows as
 * Servers records; build it with the id, then call Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Plans_GetServersForPlan : WrappedStoredProcedure<StandardDataFactory>
    {
        public Plans_GetServersForPlan(int? Plan_Id)
        {
            this.AddParam("@Plan_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Plan_Id);
        }

        public IEnumerable<Servers> Execute()
        {
            // The rows are mapped to the same Servers type that Executions_GetActualServersUsed
            // returns.
            return this.ExecuteDataTable().AsStrongTyped<Servers>();
        }
    }
}
