using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetReleases : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetReleases(Int32? Application_Id, String ReleaseStatus_Name, Int32? Release_Count)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // The status name is capped at 9 non-Unicode characters, one shorter than the
            // release-number fields.
            base.AddParam("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name);
            base.AddParam("@Release_Count", DbType.Int32, 0, ParameterDirection.Input, Release_Count);
        }

        public IEnumerable<Releases_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Releases_Extended>();
        }

        public IEnumerable<Releases_Extended> Enumerate()
        {
            return this.ExecuteDataReader<Releases_Extended>();
        }
    }
}
