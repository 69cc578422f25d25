namespace Privobex.Extensibility.IssueSources
{
    /// <summary>
    /// An issue read from an issue tracker.
    /// </summary>
    public interface IIssueTrackerIssue
    {
    }
}
