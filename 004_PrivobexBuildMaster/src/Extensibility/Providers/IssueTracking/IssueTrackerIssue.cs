using System;

namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Represents an issue obtained from an issue tracker.
    /// </summary>
    [Serializable]
    public class IssueTrackerIssue
    {
        /// <summary>
        /// All fields are assigned only in the constructor; derived types change values by
        /// overriding the virtual properties.
        /// </summary>
        private string issueId;
        private string issueStatus;
        private string issueTitle;
        private string issueDescription;
        private string releaseNumber;

        /// <summary>
        /// Not intended to be called directly.
        /// </summary>
        protected IssueTrackerIssue()
        {
        }

        /// <summary>
        /// Creates a new instance of the IssueTrackerIssue class.
        /// </summary>
        /// <param name="issueId">ID of the issue.</param>
        /// <param name="issueStatus">Status of the issue.</param>
        /// <param name="issueTitle">Title of the issue.</param>
        /// <param name="issueDescription">Description of the issue.</param>
        /// <param name="releaseNumber">Release number of the issue.</param>
        public IssueTrackerIssue(string issueId, string issueStatus, string issueTitle, string issueDescription, string releaseNumber)
        {
            this.issueId = issueId;
            this.issueStatus = issueStatus;
            this.issueTitle = issueTitle;
            this.issueDescription = issueDescription;
            this.releaseNumber = releaseNumber;
        }

        /// <summary>
        /// Specifies how to render the issue description.
        /// </summary>
        public enum RenderMode
        {
            /// <summary>
            /// Issue body is a plain text.
            /// </summary>
            Text,
            /// <summary>
            /// Issue body is an HTML string.
            /// </summary>
            Html,
            /// <summary>
            /// Issue body is in Markdown format.
            /// </summary>
            Markdown
        }

        /// <summary>
        /// ID of the issue.
        /// </summary>
        public virtual string IssueId
        {
            get { return this.issueId; }
        }

        /// <summary>
        /// Status of the issue.
        /// </summary>
        public virtual string IssueStatus
        {
            get { return this.issueStatus; }
        }

        /// <summary>
        /// Title of the issue.
        /// </summary>
        public virtual string IssueTitle
        {
            get { return this.issueTitle; }
        }

        /// <summary>
        /// Description of the issue.
        /// </summary>
        public virtual string IssueDescription
        {
            get { return this.issueDescription; }
        }

        /// <summary>
        /// Rendering mode of the issue description.
        /// </summary>
        public virtual RenderMode IssueDescriptionRenderMode
        {
            // Always Text here regardless of content; a derived issue with HTML or Markdown bodies
            // must override this to have them rendered as such.
            get { return RenderMode.Text; }
        }

        /// <summary>
        /// Release number for the issue.
        /// </summary>
        public virtual string ReleaseNumber
        {
            get { return this.releaseNumber; }
        }
    }
}
