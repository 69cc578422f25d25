using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_BeginPurge : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_BeginPurge(Int32? RetentionPolicy_Id, String Original_RetentionPolicy_Name, Int32? RetentionPoliciesPurgeHistoryEntry_Id)
        {
            base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
            base.AddParam("@Original_RetentionPolicy_Name", DbType.String, 50, ParameterDirection.Input, Original_RetentionPolicy_Name);
            base.AddParam("@RetentionPoliciesPurgeHistoryEntry_Id", DbType.Int32, 0, ParameterDirection.InputOutput, RetentionPoliciesPurgeHistoryEntry_Id);
        }

        public Int32? RetentionPoliciesPurgeHistoryEntry_Id
        {
            get { return base.GetParamVal<Int32?>("@RetentionPoliciesPurgeHistoryEntry_Id"); }
        }

        public Int32? Execute()
        {
            // The entry id is read after the call, because the procedure's value is present only
            // then.
            base.ExecuteNonQuery();
            return this.RetentionPoliciesPurgeHistoryEntry_Id;
        }
    }
}
