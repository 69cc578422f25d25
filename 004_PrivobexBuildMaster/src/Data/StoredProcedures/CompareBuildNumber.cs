/*
 * Wraps CompareBuildNumber, which compares two build numbers within one application. The
 * constructor declares a return-value slot first and then three inputs, and Execute runs the call
 * and reads that slot back as a nullable int.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class CompareBuildNumber : WrappedStoredProcedure<StandardDataFactory>
    {
        public CompareBuildNumber( int? Application_Id, String Left_Build_Number, String Right_Build_Number )
        {
            // This slot takes no input value; running the command fills it, and Execute reads it
            // by name.
            this.AddParam( "@RETURN_VALUE", DbType.Int32, 0, ParameterDirection.ReturnValue, null );
            this.AddParam( "@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id );
            // Both build numbers are bound as non-Unicode strings with a declared size of 10.
            this.AddParam( "@Left_Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Left_Build_Number );
            this.AddParam( "@Right_Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Right_Build_Number );
        }

        /// <summary>
        /// Returns the function's result, the order of the left number against the right.
        /// </summary>
        public int? Execute()
        {
            base.ExecuteNonQuery();
            return base.GetParamVal<int?>( "@RETURN_VALUE" );
        }

    }
}
