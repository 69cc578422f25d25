/*
 * Sends one nullable execution id to the wrapped stored procedure and returns its result rows as
 * BuildExecutions_ActionsInProgress records; build it with the id, then call Execute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_GetExecutionActionsInProgress : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_GetExecutionActionsInProgress(int? Execution_Id)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Execution_Id);
        }

        public IEnumerable<BuildExecutions_ActionsInProgress> Execute()
        {
            // Only the first result table is read; its rows become typed records through
            // AsStrongTyped.
            return this.ExecuteDataTable().AsStrongTyped<BuildExecutions_ActionsInProgress>();
        }
    }
}
