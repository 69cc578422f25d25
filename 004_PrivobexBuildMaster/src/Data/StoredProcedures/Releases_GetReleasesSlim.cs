using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetReleasesSlim : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetReleasesSlim(Int32? Application_Id, String ReleaseStatus_Name, Int32? Release_Count)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // As in Releases_GetReleases, the status name is limited to 9 non-Unicode characters.
            base.AddParam("@ReleaseStatus_Name", DbType.AnsiString, 9, ParameterDirection.Input, ReleaseStatus_Name);
            base.AddParam("@Release_Count", DbType.Int32, 0, ParameterDirection.Input, Release_Count);
        }

        public IEnumerable<Releases_Slim> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<Releases_Slim>();
        }

        public IEnumerable<Releases_Slim> Enumerate()
        {
            return this.ExecuteDataReader<Releases_Slim>();
        }
    }
}
