namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// An IIssueTrackerConnection which can append comments to issues.
    /// </summary>
    public interface IIssueCommenter
    {
        /// <summary>
        /// Appends a comment to the given issue.
        /// </summary>
        void AddComment(IssueTrackerConnectionContext context, string issueId, string commentText);
    }
}
