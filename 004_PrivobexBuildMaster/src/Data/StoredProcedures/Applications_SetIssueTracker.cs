using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the Applications_SetIssueTracker stored procedure.
    /// </summary>
    public class Applications_SetIssueTracker : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Applications_SetIssueTracker" /> class.
        /// </summary>
        /// <param name="Application_Id">Value for the Application_Id parameter.</param>
        /// <param name="IssueTracking_Provider_Id">Value for the IssueTracking_Provider_Id parameter.</param>
        /// <param name="IssueTracking_CategoryIdList_Text">Value for the IssueTracking_CategoryIdList_Text parameter.</param>
        /// <param name="IssueTracking_Filter_Configuration">Value for the IssueTracking_Filter_Configuration parameter.</param>
        /// <param name="IssueTracking_AllowBuildMasterIssues_Indicator">Value for the IssueTracking_AllowBuildMasterIssues_Indicator parameter.</param>
        public Applications_SetIssueTracker(int? Application_Id, int? IssueTracking_Provider_Id, string IssueTracking_CategoryIdList_Text, string IssueTracking_Filter_Configuration, string IssueTracking_AllowBuildMasterIssues_Indicator)
        {
            // The parameter order matches the constructor signature; each value is bound by its
            // "@" name, not by its position.
            base.AddParam("@Application_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, Application_Id);
            base.AddParam("@IssueTracking_Provider_Id", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.Input, IssueTracking_Provider_Id);
            base.AddParam("@IssueTracking_CategoryIdList_Text", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.Input, IssueTracking_CategoryIdList_Text);
            // DbType.Xml means the filter configuration must be well-formed XML text or null, or
            // the database rejects it when the call runs.
            base.AddParam("@IssueTracking_Filter_Configuration", System.Data.DbType.Xml, 0, System.Data.ParameterDirection.Input, IssueTracking_Filter_Configuration);
            // The allow indicator is a fixed one-character ANSI value, so a longer string cannot
            // be carried whole through this parameter.
            base.AddParam("@IssueTracking_AllowBuildMasterIssues_Indicator", System.Data.DbType.AnsiStringFixedLength, 1, System.Data.ParameterDirection.Input, IssueTracking_AllowBuildMasterIssues_Indicator);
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
