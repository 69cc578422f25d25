using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Privobex.IO;

namespace Privobex.Agents
{
    /// <summary>
    /// File system operations on an agent; paths use the agent's own separator and newline, which
    /// may differ from the caller's. <see cref="FileOperationsExecuter"/> has the blocking forms.
    /// </summary>
    public interface IFileOperationsExecuter
    {
        char DirectorySeparator { get; }
        string NewLine { get; }

        string CombinePath(string path1, string path2);

        Task<bool> DirectoryExistsAsync(string path);
        Task<bool> FileExistsAsync(string path);
        Task<FileAttributes> GetAttributesAsync(string path);
        Task<string> GetBaseWorkingDirectoryAsync();
        Task<SlimDirectoryInfo> GetDirectoryInfoAsync(string path);
        Task<SlimFileInfo> GetFileInfoAsync(string path);
        Task<IList<SlimFileSystemInfo>> GetFileSystemInfosAsync(string path, MaskingContext mask);
        Task<Stream> OpenFileAsync(string path, FileMode fileMode, FileAccess fileAccess);

        Task ClearDirectoryAsync(string path);
        Task CopyFileAsync(string sourcePath, string targetPath, bool overwrite);
        Task CreateDirectoryAsync(string path);
        Task CreateZipFileAsync(string sourcePath, string targetFileName);
        Task DeleteDirectoriesAsync(string[] directoryNames);
        Task DeleteFilesAsync(string[] fileNames);
        Task ExtractZipFileAsync(string sourceFileName, string targetPath, bool overwrite);
        /// <summary>
        /// Source and destination name arrays are paired by index, so they are expected to be the
        /// same length.
        /// </summary>
        Task FileCopyBatchAsync(string sourceDirName, string[] sourceFileNames, string destDirName, string[] destFileNames, bool overwrite, bool createDirectory);
        Task MoveDirectoryAsync(string sourceDirName, string destDirName);
        Task MoveFileAsync(string sourceFileName, string targetFileName, bool overwrite);
        Task SetAttributesAsync(string path, FileAttributes fileAttributes);
        Task SetLastWriteTimeAsync(string path, DateTime lastModified);
    }
}
