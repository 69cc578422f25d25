/*
 * Wraps Variables_GetBuildScheduleVariables, passing the application id and schedule id as
 * nullable 32-bit integer inputs with size 0, since integer parameters need no length.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetBuildScheduleVariables : WrappedStoredProc
    {
        public Variables_GetBuildScheduleVariables(System.Nullable<System.Int32> Application_Id, System.Nullable<System.Int32> Schedule_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Schedule_Id", DbType.Int32, 0, ParameterDirection.Input, Schedule_Id);
        }
    }
}
