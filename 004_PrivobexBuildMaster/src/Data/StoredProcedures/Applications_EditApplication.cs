using System;
using System.Data;
using Privobex.Data;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Represents the Applications_EditApplication stored procedure.
    /// </summary>
    public class Applications_EditApplication : WrappedStoredProcedure<StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new <see cref="Applications_EditApplication"/> instance.
        /// </summary>
        /// <param name="Application_Id">Application_Id value for the stored procedure call.</param>
        /// <param name="Application_Name">Application_Name value for the stored procedure call.</param>
        /// <param name="Application_Description">Application_Description value for the stored procedure call.</param>
        /// <param name="ApplicationGroup_Id">ApplicationGroup_Id value for the stored procedure call.</param>
        /// <param name="AllowMultipleActiveReleases_Indicator">AllowMultipleActiveReleases_Indicator value for the stored procedure call.</param>
        /// <param name="AllowMultipleActiveBuilds_Indicator">AllowMultipleActiveBuilds_Indicator value for the stored procedure call.</param>
        /// <param name="VariableSupport_Code">VariableSupport_Code value for the stored procedure call.</param>
        /// <param name="ReleaseNumber_Scheme_Name">ReleaseNumber_Scheme_Name value for the stored procedure call.</param>
        /// <param name="BuildNumber_Scheme_Name">BuildNumber_Scheme_Name value for the stored procedure call.</param>
        /// <param name="AlwaysShowDeployables_Indicator">AlwaysShowDeployables_Indicator value for the stored procedure call.</param>
        public Applications_EditApplication(int? Application_Id, string Application_Name, string Application_Description, int? ApplicationGroup_Id, string AllowMultipleActiveReleases_Indicator, string AllowMultipleActiveBuilds_Indicator, string VariableSupport_Code, string ReleaseNumber_Scheme_Name, string BuildNumber_Scheme_Name, string AlwaysShowDeployables_Indicator)
        {
            this.AddParam("@Application_Id", DbType.Int32, 0, ParameterDirection.Input, Application_Id);
            this.AddParam("@Application_Name", DbType.AnsiString, 50, ParameterDirection.Input, Application_Name);
            // A size of -1 leaves the description unbounded.
            this.AddParam("@Application_Description", DbType.AnsiString, -1, ParameterDirection.Input, Application_Description);
            this.AddParam("@ApplicationGroup_Id", DbType.Int32, 0, ParameterDirection.Input, ApplicationGroup_Id);
            // Each indicator and code is one fixed-width character.
            this.AddParam("@AllowMultipleActiveReleases_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AllowMultipleActiveReleases_Indicator);
            this.AddParam("@AllowMultipleActiveBuilds_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AllowMultipleActiveBuilds_Indicator);
            this.AddParam("@VariableSupport_Code", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, VariableSupport_Code);
            // The release scheme allows 20 characters and the build scheme 15, the same widths as
            // in Applications_CreateApplication.
            this.AddParam("@ReleaseNumber_Scheme_Name", DbType.AnsiString, 20, ParameterDirection.Input, ReleaseNumber_Scheme_Name);
            this.AddParam("@BuildNumber_Scheme_Name", DbType.AnsiString, 15, ParameterDirection.Input, BuildNumber_Scheme_Name);
            this.AddParam("@AlwaysShowDeployables_Indicator", DbType.AnsiStringFixedLength, 1, ParameterDirection.Input, AlwaysShowDeployables_Indicator);
        }

        /// <summary>
        /// Executes the Applications_EditApplication to insert and update data.
        /// </summary>
        public void Execute()
        {
            // Nothing is returned.
            this.ExecuteNonQuery();
        }
    }
}
