/*
 * Associates a database provider with an application and an environment by running a non-query
 * procedure with three integer inputs.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_AddDatabaseProvider : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_AddDatabaseProvider( System.Nullable<int> Provider_Id,  System.Nullable<int> Application_Id,  System.Nullable<int> Environment_Id)
        {
            // Each id is a nullable int, so null can be handed to AddParam for any of them.
            this.AddParam("@Provider_Id", DbType.Int32, 0, ParameterDirection.Input , Provider_Id);
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
