/*
 * Deletes one server by id, binding a single integer input and running the procedure as a
 * non-query that returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_DeleteServer : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_DeleteServer( System.Nullable<int> Server_Id)
        {
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input , Server_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
