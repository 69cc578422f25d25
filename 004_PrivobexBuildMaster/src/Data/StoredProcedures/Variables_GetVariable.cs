/*
 * Wraps Variables_GetVariable, which passes an application id and a variable name, the same two
 * inputs Variables_DeleteVariable sends.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetVariable : WrappedStoredProc
    {
        public Variables_GetVariable(System.Nullable<System.Int32> Application_Id, System.String Variable_Name)
        {
            // The application id's type is nullable, so callers may pass null here.
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Variable_Name is sent as varchar(50), matching the other variable procedures.
            this.AddParam("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name);
        }
    }
}
