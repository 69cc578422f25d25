/*
 * Deletes one environment by id through a non-query procedure with a single integer input; Execute
 * returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_DeleteEnvironment : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_DeleteEnvironment( System.Nullable<int> Environment_Id)
        {
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input , Environment_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
