namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Provider which can record when a release is deployed to production.
    /// </summary>
    public interface IReleaseNumberCloser
    {
        /// <summary>
        /// Records that a release number was deployed.
        /// </summary>
        void CloseReleaseNumber(string releaseNumber);
    }
}
