/*
 * Wraps Variables_GetExecutionVariables, whose only input is the execution id, sent as a nullable
 * 32-bit integer.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetExecutionVariables : WrappedStoredProc
    {
        public Variables_GetExecutionVariables(System.Nullable<System.Int32> Execution_Id)
        {
            this.AddParam("@Execution_Id", DbType.Int32, 0, ParameterDirection.Input, Execution_Id);
        }
    }
}
