using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetReleaseDeployables : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetReleaseDeployables(Int32? Application_Id)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }

        public IEnumerable<ReleaseDeployables_Extended> Execute()
        {
            // Buffers all rows in a DataTable, then maps them to ReleaseDeployables_Extended.
            return this.ExecuteDataTable().AsStrongTyped<ReleaseDeployables_Extended>();
        }

        public IEnumerable<ReleaseDeployables_Extended> Enumerate()
        {
            // Streams the same row type through a data reader instead.
            return this.ExecuteDataReader<ReleaseDeployables_Extended>();
        }
    }
}
