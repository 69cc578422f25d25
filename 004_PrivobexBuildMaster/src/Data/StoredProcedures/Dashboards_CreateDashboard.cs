using Privobex.Data;
using System.Data;
using Tables = Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents a wrapper for the Dashboards_CreateDashboard stored procedure definition.
    /// </summary>
    public class Dashboards_CreateDashboard : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Dashboards_CreateDashboard"/> class.
        /// </summary>
        public Dashboards_CreateDashboard(int? Application_Id, string User_Name, string DashboardScope_Code)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@User_Name", DbType.AnsiString, 255, ParameterDirection.Input, User_Name);
            // The dashboard scope is a single fixed-length character.
            this.AddParam("@DashboardScope_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, DashboardScope_Code);
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned, so any id the procedure creates is not read back here.
            this.ExecuteNonQuery();
        }

    }
}
