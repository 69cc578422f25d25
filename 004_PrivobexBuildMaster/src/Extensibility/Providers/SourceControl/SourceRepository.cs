/*
 * Describes a source repository by name, remote URL and optional custom disk path, and works out
 * where its files live on an agent. GetDiskPath requires RemoteUrl. When no custom path is set, it
 * places the repository under SrcRepos in the agent's base working directory, in a folder named
 * from the URL's authority and path. Otherwise it returns the custom path unchanged.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Privobex.Agents;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Represents Source Control Repository Configuration
    /// </summary>
    public sealed class SourceRepository
    {
        public SourceRepository()
        {
        }

        public bool IsBuildMasterManaged => string.IsNullOrEmpty(this.CustomDiskPath);
        [Persistent]
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the disk path.
        /// </summary>
        /// <value>The disk path.</value>
        [Persistent]
        public string CustomDiskPath { get; set; }

        [Persistent]
        public string RemoteUrl { get; set; }

        public string GetDiskPath(IFileOperationsExecuter agent)
        {
            if (string.IsNullOrEmpty(this.RemoteUrl))
                throw new InvalidOperationException("RemoteUrl must be set.");

            if (this.IsBuildMasterManaged)
                return FileOperationsExecuter.CombinePath(agent, FileOperationsExecuter.GetBaseWorkingDirectory(agent), "SrcRepos", SourceRepository.BuildPathFromUrl(this.RemoteUrl));

            return this.CustomDiskPath;
        }

        /// <summary>
        /// The character class holds every invalid file-name character for the current platform,
        /// and '/' is always among them, so the URL becomes a single path segment.
        /// </summary>
        private static readonly Regex PathSanitizerRegex = new Regex("[" + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + "]", RegexOptions.Compiled);
        private static string BuildPathFromUrl(string url)
        {
            var uri = new UriBuilder(url);
            uri.UserName = null;
            uri.Password = null;
            return PathSanitizerRegex.Replace(uri.Uri.Authority + uri.Uri.AbsolutePath, "_");
        }
    }
}
