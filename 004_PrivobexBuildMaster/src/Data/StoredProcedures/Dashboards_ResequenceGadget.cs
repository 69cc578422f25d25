/*
 * Moves one dashboard gadget to a new display sequence through a non-query procedure. Both ids are
 * plain inputs, so nothing is read back and Execute returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Dashboards_ResequenceGadget : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_ResequenceGadget( System.Nullable<int> Gadget_Id,  System.Nullable<int> New_Display_Sequence)
        {
            this.AddParam("@Gadget_Id", DbType.Int32, 0, ParameterDirection.Input , Gadget_Id);
            this.AddParam("@New_Display_Sequence", DbType.Int32, 0, ParameterDirection.Input , New_Display_Sequence);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
