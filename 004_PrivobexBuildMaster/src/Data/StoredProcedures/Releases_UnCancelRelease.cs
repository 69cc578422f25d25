using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Releases_UnCancelRelease : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Runs the procedure that un-cancels a release, identified by application and release
        /// number.
        /// </summary>
        public Releases_UnCancelRelease(Int32? Application_Id, String Release_Number)
        {
            base.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            base.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }
    }
}
