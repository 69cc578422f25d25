/*
 * Wraps GetNextReleaseNumber for one application and release number. The release number is bound
 * as a non-Unicode string with a declared size of 10, and Execute runs the call without reading a
 * result.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class GetNextReleaseNumber : WrappedStoredProcedure<StandardDataFactory>
    {
        public GetNextReleaseNumber( int? Application_Id, String Release_Number )
        {
            this.AddParam( "@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id );
            this.AddParam( "@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
