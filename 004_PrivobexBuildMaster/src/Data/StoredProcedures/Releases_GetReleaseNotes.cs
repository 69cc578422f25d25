using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetReleaseNotes : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetReleaseNotes(Int32? Application_ID, String Release_Number, String Build_Number, Int32? Environment_Id)
        {
            base.AddParam("@Application_ID", DbType.Int32, 0, ParameterDirection.Input, Application_ID);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // The build number has the same 10-character non-Unicode limit as the release number.
            base.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
            base.AddParam("@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id);
        }

        public IEnumerable<ReleaseNotes_Extended> Execute()
        {
            return this.ExecuteDataTable().AsStrongTyped<ReleaseNotes_Extended>();
        }

        public IEnumerable<ReleaseNotes_Extended> Enumerate()
        {
            return this.ExecuteDataReader<ReleaseNotes_Extended>();
        }
    }
}
