using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_GetPurgeHistory : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_GetPurgeHistory(Int32? RetentionPolicy_Id, Int32? Max_Count)
        {
            base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
            base.AddParam("@Max_Count", DbType.Int32, 0, ParameterDirection.Input, Max_Count);
        }

        public IEnumerable<RetentionPoliciesPurgeHistory> Execute()
        {
            // Buffers the result in a DataTable and maps it to RetentionPoliciesPurgeHistory rows.
            return this.ExecuteDataTable().AsStrongTyped<RetentionPoliciesPurgeHistory>();
        }

        public IEnumerable<RetentionPoliciesPurgeHistory> Enumerate()
        {
            // Maps the same rows through a data reader.
            return this.ExecuteDataReader<RetentionPoliciesPurgeHistory>();
        }
    }
}
