namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// An IssueTrackerIssue returned from an IIssueTrackingProvider which supports filtering by category.
    /// </summary>
    public interface ICategorizedIssue
    {
        /// <summary>
        /// Gets the categories to which this issue belongs.
        /// </summary>
        string[] Categories { get; }
    }
}
