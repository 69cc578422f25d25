/*
 * Wraps GetSortableReleaseNumber, which takes a release number and a scheme name as inputs;
 * Execute runs the call as a non-query.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class GetSortableReleaseNumber : WrappedStoredProcedure<StandardDataFactory>
    {
        public GetSortableReleaseNumber( String Release_Number, String ReleaseNumber_Scheme_Name )
        {
            this.AddParam( "@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number );
            // The scheme name has a declared size of 20, twice the 10 used for release numbers.
            this.AddParam( "@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
