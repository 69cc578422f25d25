/*
 * Wraps Variables_GetReleaseVariables, sending an application id and a varchar(10) release number;
 * its parameters are identical to those of Variables_GetNewBuildDefaults.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetReleaseVariables : WrappedStoredProc
    {
        public Variables_GetReleaseVariables(System.Nullable<System.Int32> Application_Id, System.String Release_Number)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }
    }
}
