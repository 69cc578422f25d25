/*
 * Wraps Variables_GetBuildScheduleVariablesForExecution, which sends the same application and
 * schedule ids as Variables_GetBuildScheduleVariables plus a release number.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetBuildScheduleVariablesForExecution : WrappedStoredProc
    {
        public Variables_GetBuildScheduleVariablesForExecution(System.Nullable<System.Int32> Application_Id, System.Nullable<System.Int32> Schedule_Id, System.String Release_Number)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
            // Release numbers are sent as varchar(10), the size every release-number parameter in
            // these wrappers uses.
            this.AddParam("@Release_Number", DbType.AnsiString, 10, ParameterDirection.Input, Release_Number);
        }
    }
}
