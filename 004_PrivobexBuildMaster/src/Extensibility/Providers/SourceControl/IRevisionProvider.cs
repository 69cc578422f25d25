namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// A source control provider capable of saving revision information for a source repository folder.
    /// </summary>
    public interface IRevisionProvider
    {
        /// <summary>
        /// Gets an object representing the current revision for the specified folder (not file).
        /// The repository path specified by the source control projects set will be used if no path is specified.
        /// </summary>
        /// <param name="path">Folder on the source control repository to query for the revision.</param>
        object GetCurrentRevision(string path);
    }
}
