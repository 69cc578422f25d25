using System;
using System.IO;
using System.Threading.Tasks;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.IO;

namespace Privobex.BuildMaster.Artifacts
{
    /// <summary>
    /// Provides access to artifacts.
    /// </summary>
    public sealed class Artifact : IEquatable<Artifact>
    {
        private readonly string relativePath;
        private readonly Lazy<string> getFullPath;
        private string applicationName;
        private string deployableName;

        /// <summary>
        /// Initializes a new instance of the <see cref="Artifact"/> class.
        /// </summary>
        /// <param name="artifact">The artifact.</param>
        public Artifact(BuildArtifacts_Extended artifact)
        {
            if (artifact == null)
                throw new ArgumentNullException(nameof(artifact));

            this.ApplicationId = artifact.Application_Id;
            this.ReleaseId = artifact.Release_Id;
            this.BuildId = artifact.Build_Id;
            this.DeployableId = artifact.Deployable_Id;
            // The stored date is relabelled as UTC without conversion; its ticks are kept
            // unchanged.
            this.Created = new DateTime(artifact.Created_Date.Ticks, DateTimeKind.Utc);
            this.applicationName = artifact.Application_Name;
            this.ReleaseNumber = artifact.Release_Number;
            this.BuildNumber = artifact.Build_Number;
            this.deployableName = artifact.Deployable_Name;
            this.Name = artifact.Artifact_Name;
            this.relativePath = artifact.Artifact_Path;
            // Deferred so the configured base path is read on first use, not at construction; once
            // evaluated, later changes to the base path are not seen through FullPath.
            this.getFullPath = new Lazy<string>(this.GetFullArtifactPath);
        }

        /// <summary>
        /// Returns true if two artifacts have the same build and name; otherwise false.
        /// </summary>
        /// <param name="a1">First artifact to compare.</param>
        /// <param name="a2">Second artifact to compare.</param>
        /// <returns>True if two artifacts have the same build and name; otherwise false.</returns>
        public static bool operator ==(Artifact a1, Artifact a2) => Equals(a1, a2);
        /// <summary>
        /// Returns false if two artifacts have the same build and name; otherwise true.
        /// </summary>
        /// <param name="a1">First artifact to compare.</param>
        /// <param name="a2">Second artifact to compare.</param>
        /// <returns>False if two artifacts have the same build and name; otherwise true.</returns>
        public static bool operator !=(Artifact a1, Artifact a2) => !Equals(a1, a2);

        /// <summary>
        /// Gets the ID of the application the artifact is associated with, if any.
        /// </summary>
        public int? ApplicationId { get; }
        /// <summary>
        /// Gets the ID of the release the artifact is associated with, if any.
        /// </summary>
        public int? ReleaseId { get; }
        /// <summary>
        /// Gets the ID of the build the artifact is associated with.
        /// </summary>
        public int BuildId { get; }
        /// <summary>
        /// Gets the ID of the deployable the artifact is associated with, if any.
        /// </summary>
        public int? DeployableId { get; }
        /// <summary>
        /// Gets the date and time the artifact was created.
        /// </summary>
        public DateTime Created { get; }
        /// <summary>
        /// Gets the name of the application the artifact is associated with, if any.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                this.EnsureExtendedData();
                return this.applicationName;
            }
        }
        /// <summary>
        /// Gets the number of the release the artifact is associated with, if any.
        /// </summary>
        public string ReleaseNumber { get; }
        /// <summary>
        /// Gets the number of the build the artifact is associated with.
        /// </summary>
        public string BuildNumber { get; }
        /// <summary>
        /// Gets the name of the deployable the artifact is associated with, if any.
        /// </summary>
        public string DeployableName
        {
            get
            {
                this.EnsureExtendedData();
                return this.deployableName;
            }
        }
        /// <summary>
        /// Gets the name of the artifact.
        /// </summary>
        public string Name { get; }
        /// <summary>
        /// Gets the relative path of the artifact file.
        /// </summary>
        public string RelativePath => this.relativePath ?? this.GetLegacyRelativeArtifactPath();
        /// <summary>
        /// Gets the full path of the artifact file, or null if the base path of persisted artifacts is not configured.
        /// </summary>
        public string FullPath => this.getFullPath.Value;
        /// <summary>
        /// Gets a value indicating whether the artifact file exists.
        /// </summary>
        public bool FileExists => FileEx.Exists(this.FullPath);

        /// <summary>
        /// Opens the artifact file as a <see cref="Stream"/>.
        /// </summary>
        /// <returns>Artifact file stream.</returns>
        public Stream Open()
        {
            // Unlike FullPath, which returns null, opening requires the base path and throws when
            // it is missing.
            string basePath = BuildMasterConfig.Artifacts.BasePath;
            if (string.IsNullOrEmpty(basePath))
                throw new InvalidOperationException("Artifacts.BasePath configuration value is not specified.");

            string fullPath = PathEx.Combine(basePath, this.RelativePath);
            return FileEx.Open(fullPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }
        /// <summary>
        /// Opens the artifact file as a <see cref="Stream"/> asynchronously.
        /// </summary>
        /// <returns>Artifact file stream.</returns>
        public Task<Stream> OpenAsync()
        {
            string basePath = BuildMasterConfig.Artifacts.BasePath;
            if (string.IsNullOrEmpty(basePath))
                throw new InvalidOperationException("Artifacts.BasePath configuration value is not specified.");

            string fullPath = PathEx.Combine(basePath, this.RelativePath);
            // The file is opened synchronously; only the returned stream is set up for
            // asynchronous reads.
            return Task.FromResult((Stream)FileEx.Open(fullPath, FileMode.Open, FileAccess.Read, FileShare.Read, FileOptions.Asynchronous));
        }

        /// <summary>
        /// Permanently deletes the artifact.
        /// </summary>
        public void Delete()
        {
            // The path is captured before purging the record because FullPath may rebuild it from
            // record data; the purge runs first so a locked or missing file never leaves the
            // record behind.
            var currentPath = this.FullPath;

            DB.AdminEdit_PurgeArtifact(this.BuildId, this.Name);

            // File deletion failures are swallowed on purpose: the record is already gone, so the
            // artifact counts as deleted even if the file remains.
            try
            {
                FileEx.Delete(currentPath);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Permanently deletes the artifact asynchronously.
        /// </summary>
        public async Task DeleteAsync()
        {
            // Same order as Delete: capture the path, purge the record, then try the file and
            // ignore any failure.
            var currentPath = this.FullPath;

            await new DB.Context(false).AdminEdit_PurgeArtifactAsync(this.BuildId, this.Name).ConfigureAwait(false);

            try
            {
                FileEx.Delete(currentPath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true if the specified artifacts are equivalent; otherwise false.
        /// </summary>
        /// <param name="a1">First artifact to compare.</param>
        /// <param name="a2">Second artifact to compare.</param>
        /// <returns>True if the specified artifacts are equivalent; otherwise false.</returns>
        public static bool Equals(Artifact a1, Artifact a2)
        {
            if (ReferenceEquals(a1, a2))
                return true;
            if (ReferenceEquals(a1, null) || ReferenceEquals(a2, null))
                return false;

            // Identity is build ID plus artifact name compared without case, so GetHashCode must
            // use the same case-insensitive comparer for equal artifacts to hash alike.
            return a1.BuildId == a2.BuildId && string.Equals(a1.Name, a2.Name, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Returns true if the specified objects refer to the same build and artifact name; otherwise false.
        /// </summary>
        /// <param name="other">Object to compare.</param>
        /// <returns>True if the specified objects refer to the same build and artifact name; otherwise false.</returns>
        public bool Equals(Artifact other) => Equals(this, other);
        /// <summary>
        /// Returns true if the specified object refers to the same artifact; otherwise false.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        /// <returns>True if the specified object refers to the same artifact; otherwise false.</returns>
        public override bool Equals(object obj) => this.Equals(obj as Artifact);
        /// <summary>
        /// Returns a hash code for the artifact.
        /// </summary>
        /// <returns>Hash code for the artifact.</returns>
        public override int GetHashCode() => this.BuildId.GetHashCode() ^ StringComparer.OrdinalIgnoreCase.GetHashCode(this.Name);
        /// <summary>
        /// Returns a string representation of the artifact name.
        /// </summary>
        /// <returns>Artifact name.</returns>
        public override string ToString() => this.Name;

        /// <summary>
        /// Gets the public artifact for the specified build ID and artifact name.
        /// </summary>
        /// <param name="buildId">Build ID of artifact.</param>
        /// <param name="artifactName">Artifact name.</param>
        /// <returns>Created artifact.</returns>
        public static Artifact GetArtifact(int buildId, string artifactName)
        {
            var t = DB.Artifacts_GetArtifactByBuildId(buildId, artifactName);
            return t == null ? null : new Artifact(t);
        }
        /// <summary>
        /// Gets the public artifact for the specified build ID and artifact name.
        /// </summary>
        /// <param name="buildId">Build ID of artifact.</param>
        /// <param name="artifactName">Artifact name.</param>
        /// <returns>Created artifact.</returns>
        public static async Task<Artifact> GetArtifactAsync(int buildId, string artifactName)
        {
            var t = await new DB.Context(false).Artifacts_GetArtifactByBuildIdAsync(buildId, artifactName).ConfigureAwait(false);
            return t == null ? null : new Artifact(t);
        }
        /// <summary>
        /// Creates an artifact.
        /// </summary>
        /// <param name="buildId">Build ID of artifact.</param>
        /// <param name="deployableId">Deployable ID of artifact.</param>
        /// <param name="executionId">Execution ID associated with the artifact, or null if the artifact is not associated with an execution.</param>
        /// <param name="artifactName">Name of artifact.</param>
        /// <param name="artifactData">Raw artifact data to set for this artifact.</param>
        /// <param name="overwrite">True if this should replace an existing artifact with the same name, or false to error when replacing an existing artifact.</param>
        public static void CreateArtifact(int buildId, int? deployableId, int? executionId, string artifactName, Stream artifactData, bool overwrite)
        {
            CreateArtifact(buildId, deployableId, executionId, artifactName, artifactData, overwrite, false);
        }
        /// <summary>
        /// Creates an artifact.
        /// </summary>
        /// <param name="buildId">Build ID of artifact.</param>
        /// <param name="deployableId">Deployable ID of artifact.</param>
        /// <param name="executionId">Execution ID associated with the artifact, or null if the artifact is not associated with an execution.</param>
        /// <param name="artifactName">Name of artifact.</param>
        /// <param name="artifactData">Raw artifact data to set for this artifact.</param>
        /// <param name="overwrite">True if this should replace an existing artifact with the same name, or false to error when replacing an existing artifact.</param>
        /// <param name="useLegacyPath">True to use the legacy artifact path; otherwise, false.</param>
        public static void CreateArtifact(int buildId, int? deployableId, int? executionId, string artifactName, Stream artifactData, bool overwrite, bool useLegacyPath)
        {
            if (string.IsNullOrEmpty(artifactName))
                throw new ArgumentNullException(nameof(artifactName));
            if (artifactData == null)
                throw new ArgumentNullException(nameof(artifactData));

            using (var db = new DB.Context())
            {
                // Looking up, checking and writing the artifact in one transaction keeps the
                // duplicate-name check and the create-or-replace call consistent; the transaction
                // is only committed at the end, so any exception rolls it back when the context is
                // disposed.
                db.BeginTransaction();

                var current = db.Artifacts_GetArtifactByBuildId(buildId, artifactName);
                if (current != null && !overwrite)
                    throw new InvalidOperationException("The " + artifactName + " artifact has already been created for this build.");

                var build = db.Builds_GetBuildById(buildId);
                if (build == null)
                    throw new ArgumentException("Specified build is invalid.");

                var basePath = BuildMasterConfig.Artifacts.BasePath;
                if (string.IsNullOrEmpty(basePath))
                    throw new InvalidOperationException("ArtifactsBasePath configuration value is not specified.");

                // Legacy paths are built from the build's release number and build number and
                // stored as a null path, so readers rebuild them through
                // GetLegacyRelativeArtifactPath. Otherwise an existing record's stored path is
                // reused on overwrite so the file is replaced in place rather than orphaned under
                // a new name.
                var relativePath = useLegacyPath
                    ? $@"{build.Application_Id ?? 0}\{build.Release_Number ?? "0"}\{build.Build_Number}\{deployableId ?? 0}\{artifactName}.zip"
                    : current?.Artifact_Path ?? GetRelativeArtifactPath(build.Application_Id, build.Release_Id, build.Build_Id, artifactName);
                var fullPath = PathEx.Combine(basePath, relativePath);

                DirectoryEx.Create(PathEx.GetDirectoryName(fullPath));
                // FileMode.Create truncates any existing file at this path, which is how overwrite
                // replaces content; FileShare.None blocks readers from seeing a half-written zip.
                using (var fileStream = FileEx.Open(fullPath, FileMode.Create, FileAccess.Write, FileShare.None, FileOptions.SequentialScan))
                    artifactData.CopyTo(fileStream);

                // The record is written only after the file copy succeeds, so a failed copy leaves
                // no database row pointing at a missing file. A failed database write can still
                // leave the new file on disk.
                db.Artifacts_CreateOrReplaceArtifact(buildId, deployableId, artifactName, executionId, useLegacyPath ? null : relativePath);

                db.CommitTransaction();
            }
        }
        /// <summary>
        /// Creates an artifact.
        /// </summary>
        /// <param name="buildId">Build ID of artifact.</param>
        /// <param name="deployableId">Deployable ID of artifact.</param>
        /// <param name="executionId">Execution ID associated with the artifact, or null if the artifact is not associated with an execution.</param>
        /// <param name="artifactName">Name of artifact.</param>
        /// <param name="artifactData">Raw artifact data to set for this artifact.</param>
        /// <param name="overwrite">True if this should replace an existing artifact with the same name, or false to error when replacing an existing artifact.</param>
        public static Task CreateArtifactAsync(int buildId, int? deployableId, int? executionId, string artifactName, Stream artifactData, bool overwrite)
        {
            return CreateArtifactAsync(buildId, deployableId, executionId, artifactName, artifactData, overwrite, false);
        }
        /// <summary>
        /// Creates an artifact.
        /// </summary>
        /// <param name="buildId">Build ID of artifact.</param>
        /// <param name="deployableId">Deployable ID of artifact.</param>
        /// <param name="executionId">Execution ID associated with the artifact, or null if the artifact is not associated with an execution.</param>
        /// <param name="artifactName">Name of artifact.</param>
        /// <param name="artifactData">Raw artifact data to set for this artifact.</param>
        /// <param name="overwrite">True if this should replace an existing artifact with the same name, or false to error when replacing an existing artifact.</param>
        /// <param name="useLegacyPath">True to use the legacy artifact path; otherwise, false.</param>
        public static async Task CreateArtifactAsync(int buildId, int? deployableId, int? executionId, string artifactName, Stream artifactData, bool overwrite, bool useLegacyPath)
        {
            if (string.IsNullOrEmpty(artifactName))
                throw new ArgumentNullException(nameof(artifactName));
            if (artifactData == null)
                throw new ArgumentNullException(nameof(artifactData));

            using (var db = new DB.Context())
            {
                db.BeginTransaction();

                var current = await db.Artifacts_GetArtifactByBuildIdAsync(buildId, artifactName).ConfigureAwait(false);
                if (current != null && !overwrite)
                    throw new InvalidOperationException("The " + artifactName + " artifact has already been created for this build.");

                var build = await db.Builds_GetBuildByIdAsync(buildId).ConfigureAwait(false);
                if (build == null)
                    throw new ArgumentException("Specified build is invalid.");

                var basePath = BuildMasterConfig.Artifacts.BasePath;
                if (string.IsNullOrEmpty(basePath))
                    throw new InvalidOperationException("ArtifactsBasePath configuration value is not specified.");

                string relativePath;
                if (useLegacyPath)
                    relativePath = $@"{build.Application_Id ?? 0}\{build.Release_Number ?? "0"}\{build.Build_Number}\{deployableId ?? 0}\{artifactName}.zip";
                else
                    relativePath = current?.Artifact_Path ?? GetRelativeArtifactPath(build.Application_Id, build.Release_Id, build.Build_Id, artifactName);
                var fullPath = PathEx.Combine(basePath, relativePath);

                DirectoryEx.Create(PathEx.GetDirectoryName(fullPath));
                using (var fileStream = FileEx.Open(fullPath, FileMode.Create, FileAccess.Write, FileShare.None, FileOptions.SequentialScan | FileOptions.Asynchronous))
                    await artifactData.CopyToAsync(fileStream).ConfigureAwait(false);

                await db.Artifacts_CreateOrReplaceArtifactAsync(buildId, deployableId, artifactName, executionId, useLegacyPath ? null : relativePath).ConfigureAwait(false);

                db.CommitTransaction();
            }
        }

        private string GetFullArtifactPath()
        {
            var basePath = BuildMasterConfig.Artifacts.BasePath;
            if (string.IsNullOrEmpty(basePath))
                return null;
            else
                return PathEx.Combine(basePath, this.RelativePath);
        }
        private static string GetRelativeArtifactPath(int? applicationId, int? releaseId, int buildId, string artifactName)
        {
            // Example: application 3, no release and build 42 with name "my:app" gives
            // A3\R0\B42\my_app.zip, with each invalid file name character replaced by an
            // underscore.
            return $@"A{applicationId ?? 0}\R{releaseId ?? 0}\B{buildId}\{EscapeArtifactName(artifactName)}.zip";
        }
        private string GetLegacyRelativeArtifactPath()
        {
            return $@"{this.ApplicationId ?? 0}\{this.ReleaseNumber ?? "0"}\{this.BuildNumber}\{this.DeployableId ?? 0}\{this.Name}.zip";
        }
        private static string EscapeArtifactName(string name)
        {
            // Every character from GetInvalidFileNameChars, escaped for use inside a regex
            // character class, is replaced by an underscore, so the name stays a single path
            // segment.
            return System.Text.RegularExpressions.Regex.Replace(name, "[" + System.Text.RegularExpressions.Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars())) + "]", "_");
        }
        private void EnsureExtendedData()
        {
            // A null application name triggers a database lookup. If the lookup also yields null,
            // every later read of ApplicationName or DeployableName queries again.
            if (this.applicationName == null)
            {
                var artifact = DB.Artifacts_GetArtifact(this.ApplicationId, this.ReleaseNumber, this.BuildNumber, this.Name);
                this.applicationName = artifact?.Application_Name;
                this.deployableName = artifact?.Deployable_Name;
            }
        }
    }

    /// <summary>
    /// Defines parameters for artifact identification.
    /// </summary>
    [Serializable]
    public sealed class ArtifactIdentifier : IEquatable<ArtifactIdentifier>
    {
        public ArtifactIdentifier(int buildId, int? deployableId, string artifactName)
        {
            // A null deployable ID compares as false here, so null is allowed; zero is then
            // normalised to null, making 0 and null equal identities.
            if (deployableId < 0)
                throw new ArgumentException("Invalid deployable ID.");
            if (string.IsNullOrWhiteSpace(artifactName))
                throw new ArgumentNullException(nameof(artifactName));

            this.BuildId = buildId;
            this.DeployableId = AH.NullIf(deployableId, 0);
            this.ArtifactName = artifactName;
        }

        public int BuildId { get; }
        public int? DeployableId { get; }
        public string ArtifactName { get; }

        public bool Equals(ArtifactIdentifier other)
        {
            if (ReferenceEquals(this, other))
                return true;

            if (other == null)
                return false;

            return this.BuildId == other.BuildId &&
                this.DeployableId == other.DeployableId &&
                string.Equals(this.ArtifactName, other.ArtifactName, StringComparison.OrdinalIgnoreCase);
        }
        public override bool Equals(object obj) => this.Equals(obj as ArtifactIdentifier);
        /// <summary>
        /// Only the build ID is hashed because equality compares the name without case and the
        /// deployable ID; equal identifiers therefore always share a hash.
        /// </summary>
        public override int GetHashCode() => this.BuildId;
    }
}
