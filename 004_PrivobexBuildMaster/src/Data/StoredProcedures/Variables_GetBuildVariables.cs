/*
 * Wraps Variables_GetBuildVariables, identifying one build by application id, release number and
 * build number, all three sent as input-only parameters.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetBuildVariables : WrappedStoredProc
    {
        public Variables_GetBuildVariables(System.Nullable<System.Int32> Application_Id, System.String Release_Number, System.String Build_Number)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
            // Build numbers share the release number's varchar(10) size.
            this.AddParam("@Build_Number", DbType.AnsiString, 10, ParameterDirection.Input, Build_Number);
        }
    }
}
