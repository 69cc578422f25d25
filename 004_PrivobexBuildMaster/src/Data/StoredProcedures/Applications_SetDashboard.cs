namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Applications_SetDashboard stored procedure.
    /// </summary>
    public class Applications_SetDashboard : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Applications_SetDashboard"/> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="Dashboard_Text">Value for the Dashboard_Text parameter.</param>
        public Applications_SetDashboard(int? Application_Id, string Dashboard_Text)
        {
            // A null Application_Id is passed to the procedure as it stands; whether null is
            // accepted depends on the procedure itself.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            // Dashboard_Text is sent as an unbounded ANSI string, so characters outside the
            // database code page may not survive the round trip.
            base.AddParam("@Dashboard_Text", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, Dashboard_Text);
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            this.ExecuteNonQuery();
        }
    }
}
