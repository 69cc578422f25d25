using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_DeleteVariable : WrappedStoredProc
    {
        public Variables_DeleteVariable(System.Nullable<System.Int32> Application_Id, System.String Variable_Name)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Variable names are sent as varchar(50), the same size used when creating them.
            this.AddParam("@Variable_Name", DbType.AnsiString, 50, ParameterDirection.Input, Variable_Name);
        }
    }
}
