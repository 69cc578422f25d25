/*
 * Wraps IsPromotionApproved, which binds an application id, a release number and a build number
 * (each string with a declared size of 10) and a target environment id. Execute runs the call as a
 * non-query and reads no result back.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class IsPromotionApproved : WrappedStoredProcedure<StandardDataFactory>
    {
        public IsPromotionApproved( int? Application_Id, String Release_Number, String Build_Number, int? Environment_Id )
        {
            this.AddParam( "@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id );
            this.AddParam( "@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number );
            this.AddParam( "@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number );
            this.AddParam( "@Environment_Id", DbType.Int32, 0, ParameterDirection.Input, Environment_Id );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
