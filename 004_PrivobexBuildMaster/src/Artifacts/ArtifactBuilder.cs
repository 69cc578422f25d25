using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using Privobex.Agents;
using Privobex.BuildMaster.Files;
using Privobex.IO;

namespace Privobex.BuildMaster.Artifacts
{
    /// <summary>
    /// Provides an API for creating artifacts using an <see cref="IFileOperationsExecuter"/>.
    /// </summary>
    public sealed class ArtifactBuilder : IDisposable
    {
        private Stream tempStream;
        private ZipArchive artifactZip;
        private int? executionId;

        private bool disposed;

        /// <summary>
        /// Initializes a new instance of the <see cref="ArtifactBuilder"/> class.
        /// </summary>
        /// <param name="artifact">Parameters for the artifact to create.</param>
        public ArtifactBuilder(ArtifactIdentifier artifact)
            : this(artifact, null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ArtifactBuilder"/> class.
        /// </summary>
        /// <param name="artifact">Parameters for the artifact to create.</param>
        /// <param name="executionId">Execution ID associated with the artifact, or null if the artifact is not associated with an execution.</param>
        public ArtifactBuilder(ArtifactIdentifier artifact, int? executionId)
        {
            if (artifact == null)
                throw new ArgumentNullException(nameof(artifact));

            // The zip is assembled in a temporary stream, given a threshold of 100 MB (100 * 1024
            // * 1024 bytes), before being handed to CreateArtifact in one piece.
            this.tempStream = TemporaryStream.Create(100 * 1024 * 1024);
            // leaveOpen is true so disposing the archive in Commit writes the central directory
            // but keeps the temporary stream usable for the copy that follows.
            this.artifactZip = new ZipArchive(this.tempStream, ZipArchiveMode.Create, true);
            this.Artifact = artifact;
            this.executionId = executionId;
        }

        /// <summary>
        /// Gets the artifact being built.
        /// </summary>
        public ArtifactIdentifier Artifact { get; }
        /// <summary>
        /// If attempting to add an absolute path to the artifact, this specifies the root path to calculate the artifact path from.
        /// For example, <code>
        /// using (var builder = new ArtifactBuilder(a))
        /// {
        ///     // artifact path will be "Operations/Some/Path"
        ///     builder.RootPath = "C:/Repos";
        ///     builder.AddDirectory("C:/Repos/Operations/Some/Path");
        /// 
        ///     builder.Commit();
        /// }
        /// </code>
        /// </summary>
        public string RootPath { get; set; }

        /// <summary>
        /// Adds a file to the artifact.
        /// </summary>
        /// <param name="path">Path to use within the artifact.</param>
        /// <param name="lastWriteTimeUtc">The time the file was last modified.</param>
        /// <param name="stream">File stream to add as the file content.</param>
        public void AddFile(string path, DateTime lastWriteTimeUtc, Stream stream)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            
            var entry = this.artifactZip.CreateEntry(this.GetZipEntryPath(path));
            // The supplied time is stored as given on the zip entry.
            entry.LastWriteTime = lastWriteTimeUtc;
            using (var s = entry.Open())
                stream.CopyTo(s);
        }
        /// <summary>
        /// Adds a file to the artifact.
        /// </summary>
        /// <param name="path">Path to use within the artifact.</param>
        /// <param name="lastWriteTimeUtc">The time the file was last modified.</param>
        /// <param name="fileOps">File operations executer used to open the specified path.</param>
        public void AddFile(string path, DateTime lastWriteTimeUtc, IFileOperationsExecuter fileOps)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            if (fileOps == null)
                throw new ArgumentNullException(nameof(fileOps));

            using (var source = FileOperationsExecuter.OpenFile(fileOps, path, FileMode.Open, FileAccess.Read))
                this.AddFile(path, lastWriteTimeUtc, source);
        }
        /// <summary>
        /// Adds a file to the artifact.
        /// </summary>
        /// <param name="path">Path to use within the artifact.</param>
        /// <param name="lastWriteTimeUtc">The time the file was last modified.</param>
        /// <param name="stream">File stream to add as the file content.</param>
        public async Task AddFileAsync(string path, DateTime lastWriteTimeUtc, Stream stream)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            var entry = this.artifactZip.CreateEntry(this.GetZipEntryPath(path));
            entry.LastWriteTime = lastWriteTimeUtc;
            
            using (var zipEntryStream = entry.Open())
                await stream.CopyToAsync(zipEntryStream).ConfigureAwait(false);
        }
        /// <summary>
        /// Adds a file to the artifact.
        /// </summary>
        /// <param name="path">Path to use within the artifact.</param>
        /// <param name="lastWriteTimeUtc">The time the file was last modified.</param>
        /// <param name="fileOps">File operations executer used to open the specified path.</param>
        public async Task AddFileAsync(string path, DateTime lastWriteTimeUtc, IFileOperationsExecuter fileOps)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            if (fileOps == null)
                throw new ArgumentNullException(nameof(fileOps));

            using (var sourceStream = await fileOps.OpenFileAsync(path, FileMode.Open, FileAccess.Read).ConfigureAwait(false))
                await this.AddFileAsync(path, lastWriteTimeUtc, sourceStream).ConfigureAwait(false);
        }
        /// <summary>
        /// Adds a directory to the artifact.
        /// </summary>
        /// <param name="path">Path of the directory to add. If an absolute path, <see cref="RootPath"/> must have been set.</param>
        /// <remarks>
        /// Artifacts do not commonly need empty directories included, so this method should be called infrequently.
        /// </remarks>
        public void AddDirectory(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));

            // A trailing slash makes the zip entry a directory entry.
            this.artifactZip.CreateEntry(this.GetZipEntryPath(path) + "/");
        }

        /// <summary>
        /// Writes the artifact to storage.
        /// </summary>
        public void Commit()
        {
            // disposing the zip writes the zip trailer, which is required for open the zip file
            // so we will dispose and continue to use the tempStream below instead of disposing it
            this.artifactZip.Dispose();
            // Rewind after the archive writes its trailer so CreateArtifact copies the whole zip
            // from the start.
            this.tempStream.Position = 0;

            // Commit always overwrites an existing artifact of the same name for this build.
            Privobex.BuildMaster.Artifacts.Artifact.CreateArtifact(this.Artifact.BuildId, this.Artifact.DeployableId, this.executionId, this.Artifact.ArtifactName, this.tempStream, overwrite: true);
            this.tempStream.Dispose();
            // Marking as disposed stops Dispose from disposing the archive and stream a second
            // time. If CreateArtifact throws, this line is not reached, so Dispose still cleans
            // up.
            this.disposed = true;
        }

        public void Dispose()
        {
            if (!this.disposed)
            {
                try
                {
                    this.artifactZip.Dispose();
                }
                catch
                {
                }

                try
                {
                    this.tempStream.Dispose();
                }
                catch
                {
                }

                this.disposed = true;
            }
        }
        private string GetZipEntryPath(SystemEntryInfo entry)
        {
            return this.GetZipEntryPath(entry.Path);
        }
        private string GetZipEntryPath(string path)
        {
            // Relative paths are used as given, with backslashes turned into forward slashes and
            // leading and trailing slashes removed, because zip entry names use forward slashes.
            if (!PathEx.IsPathRooted(path))
                return path.Replace('\\', '/').Trim('/');

            if (string.IsNullOrEmpty(this.RootPath))
                throw new InvalidOperationException("Cannot add absolute path to artifact unless RootPath has been set.");

            // The prefix check ignores case. Example: RootPath "C:/Repos" and path
            // "C:/Repos/Ops/a.txt" give "Ops/a.txt".
            if (!path.StartsWith(this.RootPath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Path is absolute and does not start with RootPath.");

            return path.Substring(this.RootPath.Length).Replace('\\', '/').Trim('/');
        }

        [EditorBrowsable(EditorBrowsableState.Never), Undisclosed]
        public void Add(FileEntryInfo fileEntry, IFileOperationsExecuter fileOps)
        {
            if (fileEntry == null)
                throw new ArgumentNullException(nameof(fileEntry));
            if (fileOps == null)
                throw new ArgumentNullException(nameof(fileOps));

            using (var stream = FileOperationsExecuter.OpenFile(fileOps, fileEntry.Path, FileMode.Open, FileAccess.Read))
            {
                var extended = fileEntry as ExtendedFileEntryInfo;

                var entry = this.artifactZip.CreateEntry(this.GetZipEntryPath(fileEntry));
                // Only extended entries carry a modification time; others are stamped with the
                // current UTC time.
                entry.LastWriteTime = extended?.LastModifiedDate ?? DateTime.UtcNow;
                using (var s = entry.Open())
                    stream.CopyTo(s);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never), Undisclosed]
        public void Add(DirectoryEntryInfo directoryEntry)
        {
            if (directoryEntry == null)
                throw new ArgumentNullException(nameof(directoryEntry));

            var dirName = this.GetZipEntryPath(directoryEntry) + "/";
            // A directory that maps to the root itself yields "/" and is skipped, so no
            // empty-named entry is written.
            if (dirName != "/")
                this.artifactZip.CreateEntry(dirName);
        }
        [EditorBrowsable(EditorBrowsableState.Never), Undisclosed]
        public void Add(SystemEntryInfo entry, IFileOperationsExecuter fileOps)
        {
            if (entry == null)
                throw new ArgumentNullException(nameof(entry));
            if (fileOps == null)
                throw new ArgumentNullException(nameof(fileOps));

            // An entry that is neither a file nor a directory is ignored.
            if (entry is FileEntryInfo file)
                this.Add(file, fileOps);
            if (entry is DirectoryEntryInfo dir)
                this.Add(dir);
        }
    }
}
