/*
 * Deletes one dashboard gadget by id: the constructor binds the single input parameter, and
 * Execute runs the procedure as a non-query that returns nothing.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Dashboards_DeleteGadget : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_DeleteGadget( System.Nullable<int> Gadget_Id)
        {
            this.AddParam("@Gadget_Id", DbType.Int32, 0, ParameterDirection.Input , Gadget_Id);

        }

        public void Execute()
        {
            ExecuteNonQuery();
        }
    }
}
