/*
 * Wraps Variables_GetNewReleaseDefaults, keyed only by application id; it sends no release number,
 * unlike the release and build lookups.
 */
using System;
using System.Data.SqlClient;
using System.Data;
namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Variables_GetNewReleaseDefaults : WrappedStoredProc
    {
        public Variables_GetNewReleaseDefaults(System.Nullable<System.Int32> Application_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
        }
    }
}
