/*
 * Passes one requirement id to a stored procedure and runs it as a non-query. Nothing is returned.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_DeleteRequirement : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_DeleteRequirement(int? Requirement_Id)
        {
            // A nullable id is handed to AddParam unchanged.
            AddParam("@Requirement_Id", DbType.Int32, 0, ParameterDirection.Input, Requirement_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
