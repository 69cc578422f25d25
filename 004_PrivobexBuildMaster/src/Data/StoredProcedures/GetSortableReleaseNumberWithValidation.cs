/*
 * Wraps GetSortableReleaseNumberWithValidation. It takes the same two inputs as
 * GetSortableReleaseNumber, plus a caller-supplied TABLE_RETURN_VALUE object that is bound as a
 * return-value parameter ahead of them.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class GetSortableReleaseNumberWithValidation : WrappedStoredProcedure<StandardDataFactory>
    {
        public GetSortableReleaseNumberWithValidation( object TABLE_RETURN_VALUE, String Release_Number, String ReleaseNumber_Scheme_Name )
        {
            // The return-value parameter is declared first, as in the other table-returning
            // wrappers here.
            this.AddParam( "@TABLE_RETURN_VALUE", DbType.Object, 0, ParameterDirection.ReturnValue, TABLE_RETURN_VALUE );
            this.AddParam( "@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number );
            this.AddParam( "@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name );
        }

        public void Execute()
        {
            // Runs the call as a non-query; nothing is read back from the return-value parameter
            // here.
            base.ExecuteNonQuery();
        }

    }
}
