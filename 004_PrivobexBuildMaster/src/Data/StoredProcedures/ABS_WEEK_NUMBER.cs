/*
 * Wraps ABS_WEEK_NUMBER: the constructor binds one nullable date-time input, and Execute runs it
 * as a non-query.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class ABS_WEEK_NUMBER : WrappedStoredProcedure<StandardDataFactory>
    {
        public ABS_WEEK_NUMBER( DateTime? DateTime )
        {
            // Inside this constructor, DateTime names the parameter, not the System type, which it
            // hides.
            this.AddParam( "@DateTime", DbType.DateTime, 0, ParameterDirection.Input, DateTime );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
