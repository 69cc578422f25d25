/*
 * Deletes one database change script by id through a non-query procedure. The single integer input
 * is all it needs, and Execute returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class DatabaseChangeScripts_DeleteChangeScript : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public DatabaseChangeScripts_DeleteChangeScript( System.Nullable<int> Script_Id)
        {
            this.AddParam("@Script_Id", DbType.Int32, 0, ParameterDirection.Input , Script_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
