/*
 * Runs a stored procedure that takes one approval id. Execute reads no rows or output values back.
 */
using System;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Builds_RemoveApproval : WrappedStoredProcedure<StandardDataFactory>
    {
        public Builds_RemoveApproval(Int32? Approval_Id)
        {
            base.AddParam("@Approval_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, (object)Approval_Id);
        }
        
        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
