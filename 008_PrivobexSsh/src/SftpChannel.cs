namespace Privobex.Ssh
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides methods for managing and transferring files using an SSH session via SFTP.
    /// </summary>
    public abstract class SftpChannel
    {
        /// <summary>
        /// The internal constructor keeps implementations inside this assembly.
        /// </summary>
        internal SftpChannel() { }

        /// <summary>
        /// Opens a remote file with default (755) permissions.
        /// </summary>
        /// <param name="fileName">Name of the file to open.</param>
        /// <param name="fileAccess">Access level to use.</param>
        /// <param name="fileMode">Type of access to use (overwrite, append, etc.).</param>
        /// <returns>Stream to the remote file.</returns>
        public Task<Stream> OpenAsync(string fileName, FileAccess fileAccess, FileMode fileMode)
        {
            // 755 gives the owner full access and everyone else read and execute.
            return this.OpenAsync(fileName, fileAccess, fileMode, PosixFileMode.FromDecimal(755));
        }
        /// <summary>
        /// Opens a remote file.
        /// </summary>
        /// <param name="fileName">Name of the file to open.</param>
        /// <param name="fileAccess">Access level to use.</param>
        /// <param name="fileMode">Type of access to use (overwrite, append, etc.).</param>
        /// <param name="permissions">Permission bits to use when creating the file.</param>
        /// <returns>Stream to the remote file.</returns>
        public abstract Task<Stream> OpenAsync(string fileName, FileAccess fileAccess, FileMode fileMode, PosixFileMode permissions);
        /// <summary>
        /// Lists the files in the remote directory.
        /// </summary>
        /// <param name="directoryName">Name of the directory to list.</param>
        /// <returns>Collection of remote files.</returns>
        public abstract Task<IList<SftpFileInfo>> ListDirectoryAsync(string directoryName);
        /// <summary>
        /// Deletes the remote file if it exists.
        /// </summary>
        /// <param name="fileName">Name of the file to delete.</param>
        public abstract Task DeleteFileAsync(string fileName);
        /// <summary>
        /// Creates a new remote directory.
        /// </summary>
        /// <param name="path">Path to create.</param>
        public Task CreateDirectoryAsync(string path)
        {
            return this.CreateDirectoryAsync(path, PosixFileMode.FromDecimal(755));
        }
        /// <summary>
        /// Creates a new remote directory.
        /// </summary>
        /// <param name="path">Path to create.</param>
        /// <param name="mode">Permissions to create the directory with.</param>
        public abstract Task CreateDirectoryAsync(string path, PosixFileMode mode);
        /// <summary>
        /// Deletes a remote directory if it exists.
        /// </summary>
        /// <param name="path">Path to delete.</param>
        public abstract Task DeleteDirectoryAsync(string path);
        /// <summary>
        /// Renames a remote file or directory.
        /// </summary>
        /// <param name="sourceFileName">Original path.</param>
        /// <param name="targetFileName">New path.</param>
        /// <param name="overwrite">Whether to replace an existing target.</param>
        public abstract Task RenameAsync(string sourceFileName, string targetFileName, bool overwrite);
        /// <summary>
        /// Gets information about a remote file or directory.
        /// </summary>
        /// <param name="path">File or directory to get information for.</param>
        /// <returns>Information about the file or directory.</returns>
        public abstract Task<SftpFileInfo> GetFileInfoAsync(string path);
        /// <summary>
        /// Sets the information about a remote file or directory.
        /// </summary>
        /// <param name="path">File or directory to set information for.</param>
        /// <param name="modifiedTime">Explicit modified time, or null to leave unchanged.</param>
        /// <param name="mode">Explicit permissions, or null to leave unchanged.</param>
        public abstract Task SetFileInfoAsync(string path, DateTime? modifiedTime, PosixFileMode? mode);

        /// <summary>
        /// Extracts the parent path from the specified path, returning null if the path refers to the root node.
        /// </summary>
        /// <param name="path">Path to parse.</param>
        /// <returns>Parent path.</returns>
        protected static string GetParentDirectory(string path)
        {
            // Trailing slashes are dropped first so "/a/b/" yields "/a" rather than "/a/b".
            path = path.TrimEnd('/');
            // A slash only at position 0, as in "/a", or no slash at all gives null, so callers
            // walking upward stop at the root instead of producing an empty path.
            int pos = path.LastIndexOf('/');
            if (pos > 0)
                return path.Substring(0, pos);
            else
                return null;
        }
        /// <summary>
        /// Combines two known valid paths into one.
        /// </summary>
        /// <param name="path1">First part of path.</param>
        /// <param name="path2">Second part of path.</param>
        /// <returns>Combined path.</returns>
        protected string CombinePath(string path1, string path2)
        {
            // Only path1's trailing slash is checked; a leading slash on path2 is kept, so "/a"
            // and "/b" give "/a//b".
            if (!path1.EndsWith("/"))
                return path1 + "/" + path2;
            else
                return path1 + path2;
        }
    }
}
