/*
 * Wraps Executions_GetNextAction for one execution id. The caller-supplied TABLE_RETURN_VALUE
 * object is bound as a return-value parameter ahead of the input, and Execute runs the call as a
 * non-query.
 */
using System;
using System.Data;

using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Executions_GetNextAction : WrappedStoredProcedure<StandardDataFactory>
    {
        public Executions_GetNextAction( object TABLE_RETURN_VALUE, int? Execution_Id )
        {
            this.AddParam( "@TABLE_RETURN_VALUE", DbType.Object, 0, ParameterDirection.ReturnValue, TABLE_RETURN_VALUE );
            this.AddParam( "@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id );
        }

        public void Execute()
        {
            base.ExecuteNonQuery();
        }

    }
}
