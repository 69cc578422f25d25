namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// An IIssueTrackingProvider which supports context-specific return values.
    /// </summary>
    public interface IContextFilterable
    {
        /// <summary>
        /// Gets all open issues in the provider for the current context.
        /// </summary>
        /// <param name="context">Context under which the query will take place.</param>
        IssueTrackerIssue[] GetIssues(IGenericBuildMasterContext context);
    }
}
