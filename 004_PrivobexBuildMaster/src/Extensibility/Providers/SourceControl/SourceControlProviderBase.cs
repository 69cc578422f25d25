using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Represents a BuildMaster Source Control Provider.
    /// </summary>
    public abstract class SourceControlProviderBase : ProviderBase
    {
        /// <summary>
        /// Gets the source control directory separator character for this provider.
        /// </summary>
        public abstract char DirectorySeparator { get; }

        /// <summary>
        /// Gets the latest files from the specified source path.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="targetPath">The target path.</param>
        /// <remarks>
        /// Source control providers must include support for "ranged" source paths (ending with double/triple dot sequences). 
        /// In this case, the latest "branch" of files should be fetched from the repository.
        /// </remarks>
        public abstract void GetLatest(string sourcePath, string targetPath);

        /// <summary>
        /// Gets the file and directory information from the provided source path.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <returns>
        /// A DirectoryEntryInfo containing the file and subdirectory information.
        /// </returns>
        /// <remarks>
        /// Source control providers must include support for "ranged" source paths (ending with double/triple dot sequences). 
        /// In this case, the latest "branch" of files should be fetched from the repository.
        /// </remarks>
        public abstract DirectoryEntryInfo GetDirectoryEntryInfo(string sourcePath);

        /// <summary>
        /// Gets the contents of the specified file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public abstract byte[] GetFileContents(string filePath);

        /// <summary>
        /// Providers without context support return null; callers must handle that.
        /// </summary>
        public virtual SourceControlContext CreateSourceControlContext(object contextData)
        {
            return null;
        }
    }
}
