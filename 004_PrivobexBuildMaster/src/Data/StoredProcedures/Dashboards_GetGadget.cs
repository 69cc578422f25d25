using System;
using System.Data;
using System.Linq;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wraps the gadget lookup stored procedure; Execute returns the gadget, or null where there is
    /// none.
    /// </summary>
    public class Dashboards_GetGadget : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_GetGadget( System.Nullable<int> Gadget_Id)
        {
            this.AddParam("@Gadget_Id", DbType.Int32, 0, ParameterDirection.Input , Gadget_Id);

        }

        public Tables.DashboardGadgets_Extended Execute()
        {
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DashboardGadgets_Extended>().FirstOrDefault();
        }
    }
}
