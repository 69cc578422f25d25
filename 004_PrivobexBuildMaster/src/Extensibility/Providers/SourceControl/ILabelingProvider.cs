namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Source Control provider that supports labeling, or tagging, source code.
    /// </summary>
    public interface ILabelingProvider
    {
        /// <summary>
        /// Labels (tags) the source at the specified path with the specified label.
        /// </summary>
        /// <param name="label">Label to apply.</param>
        /// <param name="sourcePath">Path to perform labeling.</param>
        void ApplyLabel(string label, string sourcePath);

        /// <summary>
        /// Gets the repository contents from the specified label and writes them to the specified disk path.
        /// </summary>
        /// <param name="label">The label or tag name to use.</param>
        /// <param name="sourcePath">The repository path specified by the source control "projects" set.</param>
        /// <param name="targetPath">The path on disk to which the contents should be written.</param>
        void GetLabeled(string label, string sourcePath, string targetPath);
    }
}
