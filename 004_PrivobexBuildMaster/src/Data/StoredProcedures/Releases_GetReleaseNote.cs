using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetReleaseNote : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetReleaseNote(Int32? Application_ID, String Release_Number, Int32? ReleaseNote_Sequence)
        {
            base.AddParam("@Application_ID", DbType.Int32, 0, ParameterDirection.Input, Application_ID);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            base.AddParam("@ReleaseNote_Sequence", DbType.Int32, 0, ParameterDirection.Input, ReleaseNote_Sequence);
        }

        public ReleaseNotes_Extended Execute()
        {
            // Only the first mapped row is kept and any further rows are ignored. If the procedure
            // returns no rows, Execute yields the type's default value rather than throwing.
            return this.ExecuteDataTable().AsStrongTyped<ReleaseNotes_Extended>().FirstOrDefault();
        }
    }
}
