using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Applications_ValidateHealth stored procedure.
    /// </summary>
    public class Applications_ValidateHealth : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Applications_ValidateHealth" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="HasDeployable_Indicator">Value for the HasDeployable_Indicator parameter.</param>
        /// <param name="HasActiveWorkflow_Indicator">Value for the HasActiveWorkflow_Indicator parameter.</param>
        /// <param name="HasRelease_Indicator">Value for the HasRelease_Indicator parameter.</param>
        /// <param name="HasDeploymentPlans_Indicator">Value for the HasDeploymentPlans_Indicator parameter.</param>
        /// <param name="Active_Indicator">Value for the Active_Indicator parameter.</param>
        public Applications_ValidateHealth(int? Application_Id, string HasDeployable_Indicator, string HasActiveWorkflow_Indicator, string HasRelease_Indicator, string HasDeploymentPlans_Indicator, string Active_Indicator)
        {
            // Only Application_Id is pure input; every indicator after it is InputOutput, so the
            // procedure can overwrite the value passed in.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            // Each indicator is a fixed one-character ANSI value. Callers usually pass null here
            // and read the result back after Execute.
            base.AddParam("@HasDeployable_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, HasDeployable_Indicator);
            base.AddParam("@HasActiveWorkflow_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, HasActiveWorkflow_Indicator);
            base.AddParam("@HasRelease_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, HasRelease_Indicator);
            base.AddParam("@HasDeploymentPlans_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, HasDeploymentPlans_Indicator);
            base.AddParam("@Active_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.InputOutput, Active_Indicator);
        }
        /// <summary>
        /// This reads the value left in the parameter after Execute. Before Execute it holds only
        /// what the caller passed in.
        /// </summary>
        public string HasDeployable_Indicator
        {
            get { return base.GetParamVal<string>("@HasDeployable_Indicator"); }
        }
        public string HasActiveWorkflow_Indicator
        {
            get { return base.GetParamVal<string>("@HasActiveWorkflow_Indicator"); }
        }
        public string HasRelease_Indicator
        {
            get { return base.GetParamVal<string>("@HasRelease_Indicator"); }
        }
        public string HasDeploymentPlans_Indicator
        {
            get { return base.GetParamVal<string>("@HasDeploymentPlans_Indicator"); }
        }
        public string Active_Indicator
        {
            get { return base.GetParamVal<string>("@Active_Indicator"); }
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            // ExecuteNonQuery must run before the indicator properties are read, or they still
            // return the input values.
            this.ExecuteNonQuery();
        }
    }
}
