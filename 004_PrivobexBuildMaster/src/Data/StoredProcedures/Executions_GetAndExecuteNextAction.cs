/*
 * Sends one nullable execution id to the wrapped stored procedure and runs it with no result read
 * back; any effect stays in the database.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_GetAndExecuteNextAction : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetAndExecuteNextAction(int? Execution_Id)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id);
        }

        public void Execute()
        {
            // The return value of ExecuteNonQuery is dropped, so callers cannot see how many rows
            // changed.
            this.ExecuteNonQuery();
        }
    }
}
