/*
 * Wraps a stored procedure that takes an optional execution id and returns its result rows as
 * Servers objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_GetServers : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetServers(int? Execution_Id)
        {
            // The nullable id is passed as it is, as an input Int32 parameter.
            AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
        }

        public IEnumerable<Servers> Execute()
        {
            // Runs the procedure into a DataTable, then maps its rows to Servers.
            return this.ExecuteDataTable().AsStrongTyped<Servers>();
        }
    }
}
