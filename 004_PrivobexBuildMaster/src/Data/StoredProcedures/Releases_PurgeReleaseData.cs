using System;
using System.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Runs the procedure that purges the stored data of one release.
    /// </summary>
    public class Releases_PurgeReleaseData : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Both values are passed straight through with no check.
        /// </summary>
        public Releases_PurgeReleaseData(Int32? Application_Id, String Release_Number)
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
