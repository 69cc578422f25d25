using System.Linq;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Represents a BuildMaster Issue Tracking Provider.
    /// </summary>
    public abstract class IssueTrackingProviderBase : ProviderBase
    {
        /// <summary>
        /// Gets the issues that belong to the specified release number.
        /// </summary>
        /// <param name="releaseNumber">Release number to get issues for.</param>
        /// <returns>An array of issues that belong to the provided release number.</returns>
        public abstract IssueTrackerIssue[] GetIssues(string releaseNumber);

        /// <summary>
        /// Determines if an issue is closed.
        /// </summary>
        /// <param name="issue">Issue to evaluate.</param>
        /// <returns>True if issue is closed; otherwise false.</returns>
        public abstract bool IsIssueClosed(IssueTrackerIssue issue);

        /// <summary>
        /// Gets the URL for the specified issue.
        /// </summary>
        /// <param name="issue">Issue to get URL for.</param>
        /// <returns>URL of issue.</returns>
        public virtual string GetIssueUrl(IssueTrackerIssue issue)
        {
            return null;
        }

        /// <summary>
        /// Gets the URL used to create a new issue.
        /// </summary>
        /// <returns>URL used to create a new issue.</returns>
        public virtual string GetCreateIssueUrl()
        {
            return null;
        }

        /// <summary>
        /// Determines if all issues in a release are closed.
        /// </summary>
        /// <param name="releaseNumber">Release number to evaluate.</param>
        /// <returns>True if all issues belonging to the specified release number are
        /// closed; otherwise false.</returns>
        public virtual bool AreAllIssuesClosed(string releaseNumber)
        {
            // A null result is treated as no issues rather than an error.
            IssueTrackerIssue[] issues = this.GetIssues(releaseNumber);

            // With an empty array All also returns true, so a release with no issues counts as
            // fully closed. IsIssueClosed is called per issue and stops at the first open one.
            if (issues == null)
                return true;
            else
                return issues.All(i => this.IsIssueClosed(i));
        }
    }
}
