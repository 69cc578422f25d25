/*
 * Looks up the dashboard for an application and a one-character scope code, and returns it as a
 * typed row.
 */
using System;
using System.Linq;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Dashboards_GetDashboard : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_GetDashboard( System.Nullable<int> Application_Id,  string DashboardScope_Code)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input , Application_Id);
            this.AddParam("@DashboardScope_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input , DashboardScope_Code);

        }

        public Tables.Dashboards Execute()
        {
            // FirstOrDefault keeps only the first row when several come back, and yields the
            // type's default when none do.
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.Dashboards>().FirstOrDefault();
        }
    }
}
