/*
 * Wraps a stored procedure that creates or updates a dashboard gadget. The constructor binds seven
 * typed parameters, and Execute runs the call without reading any rows. The two InputOutput
 * parameters are read back afterwards through properties.
 */
using System;
using System.Data;
using Privobex.Data;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    public class Dashboards_CreateOrUpdateGadget : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {

        public Dashboards_CreateOrUpdateGadget( System.Nullable<int> Gadget_Id,  System.Nullable<int> Dashboard_Id,  System.Nullable<int> Dashboard_Zone,  System.Nullable<int> Display_Sequence,  string DashboardGadget_Name,  string DashboardGadget_Description,  string DashboardGadget_Configuration)
        {
            // InputOutput, so the id passed in reaches the procedure, and the value the procedure
            // writes back can later be read through the Gadget_Id property.
            this.AddParam("@Gadget_Id", DbType.Int32, 0, ParameterDirection.InputOutput , Gadget_Id);
            this.AddParam("@Dashboard_Id", DbType.Int32, 0, ParameterDirection.Input , Dashboard_Id);
            this.AddParam("@Dashboard_Zone", DbType.Int32, 0, ParameterDirection.Input , Dashboard_Zone);
            this.AddParam("@Display_Sequence", DbType.Int32, 0, ParameterDirection.InputOutput , Display_Sequence);
            this.AddParam("@DashboardGadget_Name", DbType.AnsiString, 50, ParameterDirection.Input , DashboardGadget_Name);
            // The description and configuration pass -1 as their size instead of a fixed length
            // like the name's 50.
            this.AddParam("@DashboardGadget_Description", DbType.AnsiString, -1, ParameterDirection.Input , DashboardGadget_Description);
            this.AddParam("@DashboardGadget_Configuration", DbType.AnsiString, -1, ParameterDirection.Input , DashboardGadget_Configuration);

        }

        public System.Nullable<int> Gadget_Id
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Gadget_Id"); }
        }

        public System.Nullable<int> Display_Sequence
        {
            get { return this.GetParamVal< System.Nullable<int>>("@Display_Sequence"); }
        }

        /// <summary>
        /// Returns the Display_Sequence value read after the call. The gadget id the procedure
        /// writes back is reachable only through the Gadget_Id property.
        /// </summary>
        public System.Nullable<int> Execute()
        {
            ExecuteNonQuery();
            return Display_Sequence; 
        }
    }
}
