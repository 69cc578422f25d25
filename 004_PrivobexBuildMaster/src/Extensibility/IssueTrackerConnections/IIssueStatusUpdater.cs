namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// An IIssueTrackerConnection which can change the status of issues.
    /// </summary>
    public interface IIssueStatusUpdater
    {
        /// <summary>
        /// The bulk form changes only issues currently in fromStatus.
        /// </summary>
        void ChangeIssueStatus(IssueTrackerConnectionContext context, string issueId, string issueStatus);
        void ChangeStatusForAllIssues(IssueTrackerConnectionContext context, string fromStatus, string toStatus);
    }
}
