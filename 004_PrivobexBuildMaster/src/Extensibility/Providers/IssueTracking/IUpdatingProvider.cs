namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Capability flags say which of the update methods below a provider supports; callers check
    /// the flag before calling.
    /// </summary>
    public interface IUpdatingProvider
    {
        /// <summary>
        /// Gets whether the provider supports appending a description to an issue.
        /// </summary>
        bool CanAppendIssueDescriptions { get; }

        /// <summary>
        /// Gets whether the provider supports changing the issue status to an arbitrary string.
        /// </summary>
        bool CanChangeIssueStatuses { get; }

        /// <summary>
        /// Gets whether the provider supports closing an issue.
        /// </summary>
        bool CanCloseIssues { get; }

        /// <summary>
        /// Changes the description of the provider issue from the specified comment.
        /// </summary>
        /// <param name="issueId">ID of the issue to update.</param>
        /// <param name="textToAppend">Text to append.</param>
        void AppendIssueDescription(string issueId, string textToAppend);

        /// <summary>
        /// Changes the status on the issue to the specified status.
        /// </summary>
        /// <param name="issueId">ID of the issue to update.</param>
        /// <param name="newStatus">The status to set.</param>
        void ChangeIssueStatus(string issueId, string newStatus);

        /// <summary>
        /// Marks an issue as closed by the provider.
        /// </summary>
        /// <param name="issueId">ID of the issue to update.</param>
        void CloseIssue(string issueId);
    }
}
