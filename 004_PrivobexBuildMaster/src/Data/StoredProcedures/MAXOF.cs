/*
 * Wraps MAXOF and passes its two arguments as untyped Object parameters with size 0; Execute runs
 * the call as a non-query.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class MAXOF : WrappedStoredProcedure<StandardDataFactory>
    {
        public MAXOF( object a, object b )
        {
            this.AddParam( "@a", DbType.Object, 0, ParameterDirection.Input, a );
            this.AddParam( "@b", DbType.Object, 0, ParameterDirection.Input, b );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
