/*
 * Wraps GetNextBuildNumber for one application and build number. The build number is bound as a
 * non-Unicode string with a declared size of 10, and Execute runs the call without reading a
 * result.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class GetNextBuildNumber : WrappedStoredProcedure<StandardDataFactory>
    {
        public GetNextBuildNumber( int? Application_Id, String Build_Number )
        {
            this.AddParam( "@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id );
            this.AddParam( "@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
