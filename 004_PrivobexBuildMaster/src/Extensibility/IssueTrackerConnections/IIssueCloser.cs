namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// An IIssueTrackerConnection which can close issues.
    /// </summary>
    public interface IIssueCloser
    {
        /// <summary>
        /// Closes one issue or every issue in the connection's context.
        /// </summary>
        void CloseIssue(IssueTrackerConnectionContext context, string issueId);
        void CloseAllIssues(IssueTrackerConnectionContext context);
    }
}
