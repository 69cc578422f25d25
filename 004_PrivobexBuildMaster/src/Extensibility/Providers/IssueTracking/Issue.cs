/*
 * Abstract, serializable base for issues from an issue tracking provider. It holds the id, status,
 * title, description and release number, all as strings.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Users must define their own Issue object for use within their IssueTrackingProvider implementation.
    /// </summary>
    [Serializable]
    public abstract class Issue
    {
        /// <summary>
        /// Lets a subclass start empty and fill in values later through the protected setters.
        /// </summary>
        protected Issue() { }

        protected Issue(
            string issueId,
            string issueStatus,
            string issueTitle,
            string issueDescription,
            string releaseNumber)
        {
            IssueId = issueId;
            IssueStatus = issueStatus;
            IssueTitle = issueTitle;
            IssueDescription = issueDescription;
            ReleaseNumber = releaseNumber;
        }

        /// <summary>
        /// The setters are protected: outside code can only read these, while subclasses may change
        /// them after construction.
        /// </summary>
        public string IssueId { get; protected set; }

        public string IssueStatus { get; protected set; }

        public string IssueTitle { get; protected set; }

        public string IssueDescription { get; protected set; }

        public string ReleaseNumber { get; protected set; }
    }
}
