/*
 * Looks up one database provider by id and returns the first result row as an extended provider
 * record.
 */
using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_GetDatabaseProvider : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_GetDatabaseProvider( System.Nullable<int> Provider_Id)
        {
            this.AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input , Provider_Id);

        }

        public Tables.DatabaseChangeScriptProviders_Extended Execute()
        {
            // FirstOrDefault gives the row type's default when no provider row comes back.
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DatabaseChangeScriptProviders_Extended>().FirstOrDefault();
        }
    }
}
