/*
 * Fetches the record of a single change script execution by its id and returns it as an extended
 * execution row.
 */
using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_GetDatabaseChangeScriptExecution : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_GetDatabaseChangeScriptExecution( System.Nullable<int> ScriptExecution_Id)
        {
            this.AddParam("@ScriptExecution_Id", DbType.Int32, 0, ParameterDirection.Input , ScriptExecution_Id);

        }

        public Tables.DatabaseChangeScriptExecutions_Extended Execute()
        {
            // Takes only the first row; with no rows, the result is the default of the row type.
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DatabaseChangeScriptExecutions_Extended>().FirstOrDefault();
        }
    }
}
