using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Deletes the retention policy with the given id.
    /// </summary>
    public class RetentionPolicies_DeleteRetentionPolicy : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_DeleteRetentionPolicy(Int32? RetentionPolicy_Id)
        {
            base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
