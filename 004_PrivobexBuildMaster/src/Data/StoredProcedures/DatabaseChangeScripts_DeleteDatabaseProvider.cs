/*
 * Removes a database provider by its id through a non-query procedure that binds one integer input
 * parameter. Execute runs it and returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_DeleteDatabaseProvider : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_DeleteDatabaseProvider( System.Nullable<int> Provider_Id)
        {
            this.AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input , Provider_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
