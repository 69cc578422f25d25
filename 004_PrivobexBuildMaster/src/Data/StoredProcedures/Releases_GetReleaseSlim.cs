using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_GetReleaseSlim : WrappedStoredProcedure<StandardDataFactory>
    {
        public Releases_GetReleaseSlim(Int32? Application_Id, String Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }

        public Releases_Slim Execute()
        {
            // Takes the first row only. When no release matches, the type's default value comes
            // back instead of an exception.
            return this.ExecuteDataTable().AsStrongTyped<Releases_Slim>().FirstOrDefault();
        }
    }
}
