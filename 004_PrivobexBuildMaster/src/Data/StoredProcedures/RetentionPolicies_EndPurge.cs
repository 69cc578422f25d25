using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_EndPurge : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_EndPurge(Int32? RetentionPoliciesPurgeHistoryEntry_Id, Byte[] LogText_Bytes)
        {
            base.AddParam("@RetentionPoliciesPurgeHistoryEntry_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPoliciesPurgeHistoryEntry_Id);
            // A size of -1 lets the log bytes be of any length.
            base.AddParam("@LogText_Bytes", DbType.Binary, -1, ParameterDirection.Input, LogText_Bytes);
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
