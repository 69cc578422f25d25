/*
 * Wraps the ABS_MONTH_NUMBER database routine: the constructor binds one nullable date as its only
 * input, and Execute runs it as a non-query.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class ABS_MONTH_NUMBER : WrappedStoredProcedure<StandardDataFactory>
    {
        public ABS_MONTH_NUMBER( DateTime? Date )
        {
            this.AddParam( "@Date", DbType.DateTime, 0, ParameterDirection.Input, Date );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
