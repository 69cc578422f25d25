using System;
using System.Data;
using Privobex.BuildMaster.Data;
using Privobex.Data;

namespace Privobex.BuildMaster.Data.StoredProcedures
{
    /// <summary>
    /// Provides a strongly-typed method of executing the BuildMaster_GetUsageInfo stored procedure.
    /// </summary>
    public class BuildMaster_GetUsageInfo : Privobex.Data.WrappedStoredProcedure<Privobex.BuildMaster.Data.StandardDataFactory>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildMaster_GetUsageInfo" /> class.
        /// </summary>
        /// <param name="SqlServerVersion_Text">Value for the SqlServerVersion_Text parameter.</param>
        /// <param name="ChangeScripts_Count">Value for the ChangeScripts_Count parameter.</param>
        /// <param name="AutomatedApprovals_Count">Value for the AutomatedApprovals_Count parameter.</param>
        /// <param name="ManualApprovals_Count">Value for the ManualApprovals_Count parameter.</param>
        /// <param name="Deployables_Count">Value for the Deployables_Count parameter.</param>
        /// <param name="DeployablesImported_Count">Value for the DeployablesImported_Count parameter.</param>
        /// <param name="DeployableDependencies_Count">Value for the DeployableDependencies_Count parameter.</param>
        /// <param name="ApplicationsWithIssueTrackers_Count">Value for the ApplicationsWithIssueTrackers_Count parameter.</param>
        public BuildMaster_GetUsageInfo(string SqlServerVersion_Text, int? ChangeScripts_Count, int? AutomatedApprovals_Count, int? ManualApprovals_Count, int? Deployables_Count, int? DeployablesImported_Count, int? DeployableDependencies_Count, int? ApplicationsWithIssueTrackers_Count)
        {
            // Every parameter here is InputOutput and nothing is returned from Execute. Callers
            // read the counts from the properties after running it.
            base.AddParam("@SqlServerVersion_Text", System.Data.DbType.AnsiString, -1, System.Data.ParameterDirection.InputOutput, SqlServerVersion_Text);
            // The count parameters are Int32; callers usually pass null and read the values back
            // after Execute.
            base.AddParam("@ChangeScripts_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ChangeScripts_Count);
            base.AddParam("@AutomatedApprovals_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, AutomatedApprovals_Count);
            base.AddParam("@ManualApprovals_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ManualApprovals_Count);
            base.AddParam("@Deployables_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, Deployables_Count);
            base.AddParam("@DeployablesImported_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, DeployablesImported_Count);
            base.AddParam("@DeployableDependencies_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, DeployableDependencies_Count);
            base.AddParam("@ApplicationsWithIssueTrackers_Count", System.Data.DbType.Int32, 0, System.Data.ParameterDirection.InputOutput, ApplicationsWithIssueTrackers_Count);
        }
        /// <summary>
        /// The version text is unbounded (-1), so the full version string written by the procedure
        /// is returned as it is.
        /// </summary>
        public string SqlServerVersion_Text
        {
            get { return base.GetParamVal<string>("@SqlServerVersion_Text"); }
        }
        /// <summary>
        /// The count properties are nullable, so a count the procedure leaves unset comes back as
        /// null rather than as 0.
        /// </summary>
        public int? ChangeScripts_Count
        {
            get { return base.GetParamVal<int?>("@ChangeScripts_Count"); }
        }
        public int? AutomatedApprovals_Count
        {
            get { return base.GetParamVal<int?>("@AutomatedApprovals_Count"); }
        }
        public int? ManualApprovals_Count
        {
            get { return base.GetParamVal<int?>("@ManualApprovals_Count"); }
        }
        public int? Deployables_Count
        {
            get { return base.GetParamVal<int?>("@Deployables_Count"); }
        }
        public int? DeployablesImported_Count
        {
            get { return base.GetParamVal<int?>("@DeployablesImported_Count"); }
        }
        public int? DeployableDependencies_Count
        {
            get { return base.GetParamVal<int?>("@DeployableDependencies_Count"); }
        }
        public int? ApplicationsWithIssueTrackers_Count
        {
            get { return base.GetParamVal<int?>("@ApplicationsWithIssueTrackers_Count"); }
        }

        /// <summary>
        /// Executes the stored procedure without returning any data.
        /// </summary>
        public void Execute()
        {
            // ExecuteNonQuery must run before the properties are read, or each property returns
            // the caller's input value instead.
            this.ExecuteNonQuery();
        }
    }
}
