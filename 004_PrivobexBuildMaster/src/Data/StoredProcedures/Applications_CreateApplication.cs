using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_CreateApplication stored procedure.
    /// </summary>
    public class Applications_CreateApplication : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_CreateApplication"/> instance.
        /// </summary>
        /// <param name="Application_Name">Application_Name value for the stored procedure call.</param>
        /// <param name="ReleaseNumber_Scheme_Name">ReleaseNumber_Scheme_Name value for the stored procedure call.</param>
        /// <param name="IssueTracking_Provider_Id">IssueTracking_Provider_Id value for the stored procedure call.</param>
        /// <param name="BuildNumber_Scheme_Name">BuildNumber_Scheme_Name value for the stored procedure call.</param>
        /// <param name="AllowMultipleActiveReleases_Indicator">AllowMultipleActiveReleases_Indicator value for the stored procedure call.</param>
        /// <param name="AllowMultipleActiveBuilds_Indicator">AllowMultipleActiveBuilds_Indicator value for the stored procedure call.</param>
        /// <param name="ApplicationGroup_Id">ApplicationGroup_Id value for the stored procedure call.</param>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        public Applications_CreateApplication(string Application_Name, string ReleaseNumber_Scheme_Name, int? IssueTracking_Provider_Id, string BuildNumber_Scheme_Name, string AllowMultipleActiveReleases_Indicator, string AllowMultipleActiveBuilds_Indicator, int? ApplicationGroup_Id, int? Application_Id)
        {
            this.AddParam("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name);
            this.AddParam("@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name);
            this.AddParam("@IssueTracking_Provider_Id", DbType.Int32, 0, ParameterDirection.Input, IssueTracking_Provider_Id);
            // The build number scheme name is limited to 15 characters and the release number
            // scheme name to 20.
            this.AddParam("@BuildNumber_Scheme_Name", DbType.AnsiString, 15, ParameterDirection.Input, BuildNumber_Scheme_Name);
            // Each indicator flag is a single fixed-width character.
            this.AddParam("@AllowMultipleActiveReleases_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AllowMultipleActiveReleases_Indicator);
            this.AddParam("@AllowMultipleActiveBuilds_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AllowMultipleActiveBuilds_Indicator);
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
            // This parameter is InputOutput, and after execution it holds the application id the
            // procedure writes back.
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.InputOutput, Application_Id);
        }

        /// <summary>
        /// Gets the Application_Id output value of the Applications_CreateApplication stored procedure.
        /// Returns the value of the @Application_Id parameter after the stored procedure was executed.
        /// </summary>
        public int? Application_Id
        {
            get
            {
                // This reads the parameter value, so it returns the input until Execute has run.
                return this.GetParamVal<int?>("@Application_Id");
            }
        }

        /// <summary>
        /// Executes the Applications_CreateApplication to insert and update data.
        /// </summary>
        public int? Execute()
        {
            // The output parameter must be filled here before the id below is read.
            this.ExecuteNonQuery();
            // This is the id held in the output parameter after execution.
            return Application_Id;
        }
    }
}
