using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_GetPurgeLog : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_GetPurgeLog(Int32? RetentionPoliciesPurgeHistoryEntry_Id)
        {
            base.AddParam("@RetentionPoliciesPurgeHistoryEntry_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPoliciesPurgeHistoryEntry_Id);
        }

        public RetentionPoliciesPurgeHistory Execute()
        {
            // Only the first row is used. If no entry matches, the type's default value is
            // returned.
            return this.ExecuteDataTable().AsStrongTyped<RetentionPoliciesPurgeHistory>().FirstOrDefault();
        }
    }
}
