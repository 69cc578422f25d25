namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// A source control provider that makes its repository files available on disk.
    /// </summary>
    public interface ILocalWorkspaceProvider
    {
        /// <summary>
        /// Gets the path to the workspace on disk.
        /// </summary>
        /// <param name="context">Context under which this call is executed.</param>
        string GetWorkspaceDiskPath(SourceControlContext context);

        /// <summary>
        /// Ensures that the provider has a local workspace on disk.
        /// </summary>
        /// <param name="context">Context under which this call is executed.</param>
        void EnsureLocalWorkspace(SourceControlContext context);

        /// <summary>
        /// Updates the contents of the workspace on disk to match the latest version or changelist of the repository.
        /// </summary>
        /// <param name="context">Context under which this call is executed.</param>
        void UpdateLocalWorkspace(SourceControlContext context);

        /// <summary>
        /// Writes the latest contents of the repository files to the specified disk path.
        /// </summary>
        /// <param name="context">Context under which this call is executed.</param>
        /// <param name="targetDirectory">Directory on disk on which to write the contents. This directory is usually empty.</param>
        void ExportFiles(SourceControlContext context, string targetDirectory);

        /// <summary>
        /// Cleans up the local workspace. This is not called on a provider during a build; it is called manually via a
        /// UI action.
        /// </summary>
        /// <param name="context">Context under which this call is executed.</param>
        void DeleteWorkspace(SourceControlContext context);
    }
}
