/*
 * Lists the gadgets of one dashboard as typed rows, with two ways to run the same procedure on the
 * same parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Dashboards_GetGadgets : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_GetGadgets( System.Nullable<int> Dashboard_Id)
        {
            this.AddParam("@Dashboard_Id", DbType.Int32, 0, ParameterDirection.Input , Dashboard_Id);

        }

        public IEnumerable<Tables.DashboardGadgets_Extended> Execute()
        {
            return ExecuteDataTable().AsStrongTyped<Privobex.BuildMaster.Data.Tables.DashboardGadgets_Extended>();
        }

        /// <summary>
        /// Enumerate reads through a data reader instead of first filling a DataTable as Execute
        /// does, so callers choose between the two for the same query.
        /// </summary>
        public IEnumerable<Tables.DashboardGadgets_Extended> Enumerate()
        {
            return ExecuteDataReader<Privobex.BuildMaster.Data.Tables.DashboardGadgets_Extended>();
        }
    }
}
