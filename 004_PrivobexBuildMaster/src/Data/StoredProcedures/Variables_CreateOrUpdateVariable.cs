/*
 * Wraps the Variables_CreateOrUpdateVariable procedure, packing one variable's application id,
 * name, configuration, default text and two usage codes into input parameters in that order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_CreateOrUpdateVariable : WrappedStoredProc
    {
        public Variables_CreateOrUpdateVariable(System.Nullable<System.Int32> Application_Id, System.String Variable_Name, System.String Variable_Configuration, System.String DefaultValue_Text, System.String Release_VariableUsage_Code, System.String Build_VariableUsage_Code)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name);
            // Configuration and default text are given size -1 rather than a fixed length, unlike
            // the 50-character name above.
            this.AddParam("@Variable_Configuration", DbType.AnsiString, -1, ParameterDirection.Input, Variable_Configuration);
            this.AddParam("@DefaultValue_Text", DbType.AnsiString, -1, ParameterDirection.Input, DefaultValue_Text);
            // Each usage code is a fixed-length one-character ANSI string, the same form
            // Variables_GetVariables sends.
            this.AddParam("@Release_VariableUsage_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Release_VariableUsage_Code);
            this.AddParam("@Build_VariableUsage_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, Build_VariableUsage_Code);
        }
    }
}
