using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_CloneApplication stored procedure.
    /// </summary>
    public class Applications_CloneApplication : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_CloneApplication"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="LinkAllActionGroups_Indicator">LinkAllActionGroups_Indicator value for the stored procedure call.</param>
        /// <param name="LinkAllDeploymentPlans_Indicator">LinkAllDeploymentPlans_Indicator value for the stored procedure call.</param>
        /// <param name="New_Application_Name">New_Application_Name value for the stored procedure call.</param>
        /// <param name="New_Application_Id">New_Application_Id value for the stored procedure call.</param>
        public Applications_CloneApplication(int? Application_Id, string LinkAllActionGroups_Indicator, string LinkAllDeploymentPlans_Indicator, string New_Application_Name, int? New_Application_Id)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            // Indicator flags are one fixed-width non-Unicode character each.
            this.AddParam("@LinkAllActionGroups_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, LinkAllActionGroups_Indicator);
            this.AddParam("@LinkAllDeploymentPlans_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, LinkAllDeploymentPlans_Indicator);
            this.AddParam("@New_Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, New_Application_Name);
            // The new id is InputOutput, and the procedure writes the id of the new application
            // back into it.
            this.AddParam("@New_Application_Id", DbType.Int32, 0, ParameterDirection.InputOutput, New_Application_Id);
        }

        /// <summary>
        /// Gets the New_Application_Id output value of the Applications_CloneApplication stored procedure.
        /// Returns the value of the @New_Application_Id parameter after the stored procedure was executed.
        /// </summary>
        public int? New_Application_Id
        {
            get
            {
                // Before Execute this returns the value passed to the constructor.
                return this.GetParamVal<int?>("@New_Application_Id");
            }
        }

        /// <summary>
        /// Executes the Applications_CloneApplication to insert and update data.
        /// </summary>
        public int? Execute()
        {
            // The output id is only filled after this call.
            this.ExecuteNonQuery();
            // This is the id held in the output parameter after execution.
            return New_Application_Id;
        }
    }
}
