/*
 * Sends one nullable execution id to the wrapped stored procedure and returns its result rows as
 * Servers records; build it with the id, then call Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_GetActualServersUsed : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetActualServersUsed(int? Execution_Id)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id);
        }

        public IEnumerable<Servers> Execute()
        {
            // This maps to the same Servers type that Plans_GetServersForPlan returns.
            return this.ExecuteDataTable().AsStrongTyped<Servers>();
        }
    }
}
