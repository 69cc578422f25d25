using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Wraps the gadget lookup stored procedure. It runs as a non-query, so no rows are returned to
    /// the caller.
    /// </summary>
    public class Dashboards_GetGadget : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_GetGadget( System.Nullable<int> Gadget_Id)
        {
            this.AddParam("@Gadget_Id", DbType.Int32, 0, ParameterDirection.Input , Gadget_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
