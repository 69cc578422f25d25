/*
 * Lists database providers for an application and an environment as extended provider rows,
 * through either Execute or Enumerate on the same two integer inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_GetDatabaseProviders : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_GetDatabaseProviders( System.Nullable<int> Application_Id,  System.Nullable<int> Environment_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);

        }

        public IEnumerable<Tables.DatabaseChangeScriptProviders_Extended> Execute()
        {
            // Execute loads the whole result into a DataTable and then maps it to typed rows.
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DatabaseChangeScriptProviders_Extended>();
        }

        public IEnumerable<Tables.DatabaseChangeScriptProviders_Extended> Enumerate()
        {
            // Enumerate maps from a data reader instead of an intermediate DataTable.
            return ExecuteDataReader<Privobex.BuildMaster.Data.Tables.DatabaseChangeScriptProviders_Extended>();
        }
    }
}
