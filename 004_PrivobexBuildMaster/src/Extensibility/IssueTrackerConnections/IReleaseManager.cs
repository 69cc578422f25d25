namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// An IIssueTrackerConnection which can actually create and release releases.
    /// </summary>
    public interface IReleaseManager
    {
        /// <summary>
        /// Creates a release in the tracker, or marks it deployed.
        /// </summary>
        void CreateRelease(IssueTrackerConnectionContext context);
        void DeployRelease(IssueTrackerConnectionContext context);
    }
}
