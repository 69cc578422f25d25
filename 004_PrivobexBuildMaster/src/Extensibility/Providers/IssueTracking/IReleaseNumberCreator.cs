namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// IIssueTrackingProvider which can record the creation of a release.
    /// </summary>
    public interface IReleaseNumberCreator
    {
        /// <summary>
        /// Records that a release number was created.
        /// </summary>
        void CreateReleaseNumber(string releaseNumber);
    }
}
