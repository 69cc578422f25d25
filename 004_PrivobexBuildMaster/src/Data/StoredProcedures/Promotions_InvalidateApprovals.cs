/*
 * Passes a workflow id and an environment id to a stored procedure and runs it as a non-query.
 * Nothing comes back.
 */
using System;
using System.Data;
using Privobex.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Promotions_InvalidateApprovals : WrappedStoredProcedure<StandardDataFactory>
    {
        public Promotions_InvalidateApprovals(int? Workflow_Id, int? Environment_Id)
        {
            // Both ids are nullable and are passed through as given.
            AddParam("@Workflow_Id", DbType.Int32, 0, ParameterDirection.Input, Workflow_Id);
            AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
        }

        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
