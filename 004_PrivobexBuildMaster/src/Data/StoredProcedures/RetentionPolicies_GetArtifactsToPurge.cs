using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class RetentionPolicies_GetArtifactsToPurge : WrappedStoredProcedure<StandardDataFactory>
    {
        public RetentionPolicies_GetArtifactsToPurge(Int32? RetentionPolicy_Id)
        {
            base.AddParam("@RetentionPolicy_Id", DbType.Int32, 0, ParameterDirection.Input, RetentionPolicy_Id);
        }

        public IEnumerable<BuildArtifacts_Slim> Execute()
        {
            // Buffers every row in a DataTable before mapping.
            return this.ExecuteDataTable().AsStrongTyped<BuildArtifacts_Slim>();
        }

        public IEnumerable<BuildArtifacts_Slim> Enumerate()
        {
            // Maps the same rows through a data reader instead.
            return this.ExecuteDataReader<BuildArtifacts_Slim>();
        }
    }
}
