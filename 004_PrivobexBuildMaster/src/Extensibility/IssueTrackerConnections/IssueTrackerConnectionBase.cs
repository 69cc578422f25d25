using System;
using System.Collections.Generic;
using System.ComponentModel;
using Privobex.BuildMaster.Extensibility.Providers.IssueTracking;
using Privobex.Documentation;

namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// Serves as a broker between external issue trackers and BuildMaster builds
    /// and releases. Issue tracker connections will usually expose one or more
    /// types of issue sources.
    /// </summary>
    public abstract class IssueTrackerConnectionBase : IssueTrackingProviderBase
    {
        /// <summary>
        /// Gets a description that contains information about this issue tracker connection.
        /// </summary>
        /// <returns>Description for this connection.</returns>
        public abstract RichDescription GetDescription();

        /// <summary>
        /// Enumerates issues eligible for inclusion in a build or release.
        /// </summary>
        /// <param name="context">Contextual information for the operation.</param>
        /// <returns>Sequence of issues.</returns>
        public abstract IEnumerable<Privobex.Extensibility.IssueSources.IIssueTrackerIssue> EnumerateIssues(IssueTrackerConnectionContext context);

        /// <summary>
        /// Depends on GetDescription never returning null, otherwise this throws.
        /// </summary>
        public override string ToString()
        {
            return this.GetDescription().ToString();
        }

        /// <summary>
        /// Gets a default application configuration for the specified BuildMaster application.
        /// </summary>
        /// <param name="applicationId">BuildMaster application ID.</param>
        /// <returns>Default application configuration.</returns>
        public virtual IssueTrackerApplicationConfigurationBase GetDefaultApplicationConfiguration(int applicationId)
        {
            return null;
        }

        /// <summary>
        /// The per-release provider API is sealed off here; connections expose issues only through
        /// EnumerateIssues, and any call to these members throws NotSupportedException.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override IssueTrackerIssue[] GetIssues(string releaseNumber)
        {
            throw new NotSupportedException();
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool IsIssueClosed(IssueTrackerIssue issue)
        {
            throw new NotSupportedException();
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override string GetIssueUrl(IssueTrackerIssue issue)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Sealed as well so the inherited default, which calls GetIssues, cannot be reached.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool AreAllIssuesClosed(string releaseNumber)
        {
            throw new NotSupportedException();
        }
    }
}
