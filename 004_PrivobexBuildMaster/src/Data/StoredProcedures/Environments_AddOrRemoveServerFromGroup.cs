/*
 * Adds a server to or removes it from a server group, passing both server ids and a one-character
 * add-or-remove code to a non-query procedure.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Environments_AddOrRemoveServerFromGroup : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Environments_AddOrRemoveServerFromGroup( System.Nullable<int> Server_Id,  System.Nullable<int> ServerGroup_Server_Id,  string AddOrRemove_Code)
        {
            this.AddParam("@Server_Id", DbType.Int32, 0, ParameterDirection.Input , Server_Id);
            // The group is identified by a server id, ServerGroup_Server_Id, not by a separate
            // group id.
            this.AddParam("@ServerGroup_Server_Id", DbType.Int32, 0, ParameterDirection.Input , ServerGroup_Server_Id);
            this.AddParam("@AddOrRemove_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , AddOrRemove_Code);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
