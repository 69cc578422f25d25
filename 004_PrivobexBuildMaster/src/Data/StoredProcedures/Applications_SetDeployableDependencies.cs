namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Applications_SetDeployableDependencies stored procedure.
    /// </summary>
    public class Applications_SetDeployableDependencies : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Applications_SetDeployableDependencies"/> class.
        /// </summary>
        /// <param name="Deployable_Id">Value for the Deployable_Id parameter.</param>
        /// <param name="DependsOn_Deployables_Csv">Value for the DependsOn_Deployables_Csv parameter.</param>
        public Applications_SetDeployableDependencies( int? Deployable_Id, string DependsOn_Deployables_Csv)
        {
            // Deployable_Id is the deployable whose dependency list is set; the list itself
            // arrives as one comma-separated string, not as a collection.
            base.AddParam("@Deployable_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Deployable_Id);
            // DependsOn_Deployables_Csv is unbounded, so any number of ids fits in it; the
            // procedure does the splitting and parsing, not this class.
            base.AddParam("@DependsOn_Deployables_Csv", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, DependsOn_Deployables_Csv);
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
