/*
 * Passes one approval id to a stored procedure and runs it as a non-query. Nothing is read back.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_DeleteApproval : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_DeleteApproval(int? Approval_Id)
        {
            // A nullable id is handed to AddParam unchanged.
            AddParam("@Approval_Id", DbType.Int32, 0, ParameterDirection.Input, Approval_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
