/*
 * Sends an application id and an environment id to the wrapped stored procedure and runs it with
 * no result read back; the procedure works on that application and environment pair.
 */
using System;
using System.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class InvalidateLastActionReexecution : WrappedStoredProcedure<StandardDataFactory>
    {
        public InvalidateLastActionReexecution(int? Application_Id, int? Environment_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Application_Id);
            // Both ids are nullable, and a null one is sent as a null reference rather than as
            // zero.
            this.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, (object)Environment_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
