namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Implemented by source control providers that can delete a branch.
    /// </summary>
    public interface IBranchDeletingProvider
    {
        /// <summary>
        /// Deletes a source control branch.
        /// </summary>
        /// <param name="sourcePath">The branch path to delete.</param>
        void DeleteBranch(string sourcePath);
    }
}
