using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Lists the builds the given retention policy selects for purging.
    /// </summary>
    public class RetentionPolicies_GetBuildsToPurge : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_GetBuildsToPurge(Int32? RetentionPolicy_Id)
        {
            base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
        }

        public IEnumerable<Builds_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Builds_Extended>();
        }

        public IEnumerable<Builds_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Builds_Extended>();
        }
    }
}
