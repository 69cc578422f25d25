/*
 * Wraps Variables_GetVariables, sending the application id and the same two one-character usage
 * codes that Variables_CreateOrUpdateVariable sends.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetVariables : WrappedStoredProc
    {
        public Variables_GetVariables(System.Nullable<System.Int32> Application_Id, System.String Release_VariableUsage_Code, System.String Build_VariableUsage_Code)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Both codes are typed AnsiStringFixedLength with size 1, the char(1) form rather than
            // varchar.
            this.AddParam("@Release_VariableUsage_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Release_VariableUsage_Code);
            this.AddParam("@Build_VariableUsage_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Build_VariableUsage_Code);
        }
    }
}
