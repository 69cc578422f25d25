using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Privobex.Diagnostics;
using Privobex.IO;

namespace Privobex.Agents
{
    /// <summary>
    /// Dry-run wrapper: reads and queries go to the wrapped executer, while every change is only
    /// logged through MessageLogged. Logging goes to this instance, so listeners attach here and
    /// not to the wrapped one.
    /// </summary>
    public sealed class SimulatedFileOperationsExecuter : IFileOperationsExecuter, ILogger
    {
        private readonly IFileOperationsExecuter wrapped;

        /// <summary>
        /// Throws ArgumentNullException when fileOps is null, so every later forward can assume a
        /// wrapped executer.
        /// </summary>
        public SimulatedFileOperationsExecuter(IFileOperationsExecuter fileOps)
        {
            if (fileOps == null)
                throw new ArgumentNullException(nameof(fileOps));
            this.wrapped = fileOps;
        }

        public char DirectorySeparator => this.wrapped.DirectorySeparator;
        public string NewLine => this.wrapped.NewLine;

        public event EventHandler<LogMessageEventArgs> MessageLogged;

        public string CombinePath(string path1, string path2) => this.wrapped.CombinePath(path1, path2);
        /// <summary>
        /// Sync queries go through the FileOperationsExecuter helpers with the wrapped instance,
        /// while the Async versions call the wrapped executer directly.
        /// </summary>
        public bool DirectoryExists(string path) => FileOperationsExecuter.DirectoryExists(this.wrapped, path);
        public Task<bool> DirectoryExistsAsync(string path) => this.wrapped.DirectoryExistsAsync(path);
        public bool FileExists(string path) => FileOperationsExecuter.FileExists(this.wrapped, path);
        public Task<bool> FileExistsAsync(string path) => this.wrapped.FileExistsAsync(path);
        public FileAttributes GetAttributes(string path) => FileOperationsExecuter.GetAttributes(this.wrapped, path);
        public Task<FileAttributes> GetAttributesAsync(string path) => this.wrapped.GetAttributesAsync(path);
        public string GetBaseWorkingDirectory() => FileOperationsExecuter.GetBaseWorkingDirectory(this.wrapped);
        public Task<string> GetBaseWorkingDirectoryAsync() => this.wrapped.GetBaseWorkingDirectoryAsync();
        public SlimDirectoryInfo GetDirectoryInfo(string path) => FileOperationsExecuter.GetDirectoryInfo(this.wrapped, path);
        public Task<SlimDirectoryInfo> GetDirectoryInfoAsync(string path) => this.wrapped.GetDirectoryInfoAsync(path);
        public SlimFileInfo GetFileInfo(string path) => FileOperationsExecuter.GetFileInfo(this.wrapped, path);
        public Task<SlimFileInfo> GetFileInfoAsync(string path) => this.wrapped.GetFileInfoAsync(path);
        public IList<SlimFileSystemInfo> GetFileSystemInfos(string path, MaskingContext mask) => FileOperationsExecuter.GetFileSystemInfos(this.wrapped, path, mask);
        public Task<IList<SlimFileSystemInfo>> GetFileSystemInfosAsync(string path, MaskingContext mask) => this.wrapped.GetFileSystemInfosAsync(path, mask);
        /// <summary>
        /// Only a plain Open for Read reaches the real file. Any other mode or access, including
        /// ReadWrite, is logged and returns Stream.Null, so writes are discarded and reads return
        /// nothing.
        /// </summary>
        public Stream OpenFile(string path, FileMode fileMode, FileAccess fileAccess)
        {
            if (fileAccess == FileAccess.Read && fileMode == FileMode.Open)
                return FileOperationsExecuter.OpenFile(this.wrapped, path, fileMode, fileAccess);

            this.LogInformation($"Opening file {path} with {fileMode} mode and {fileAccess} access");
            return Stream.Null;
        }
        /// <summary>
        /// Same rule as OpenFile: only Open with Read reaches the wrapped executer. Everything else
        /// is logged and completes at once with Stream.Null.
        /// </summary>
        public Task<Stream> OpenFileAsync(string path, FileMode fileMode, FileAccess fileAccess)
        {
            if (fileAccess == FileAccess.Read && fileMode == FileMode.Open)
                return this.wrapped.OpenFileAsync(path, fileMode, fileAccess);

            this.LogInformation($"Opening file {path} with {fileMode} mode and {fileAccess} access");
            return Task.FromResult<Stream>(Stream.Null);
        }

        /// <summary>
        /// Logs the path only. No file or directory is touched, and the path is not checked to
        /// exist.
        /// </summary>
        public void ClearDirectory(string path) => this.LogInformation("Clearing directory: " + path);
        /// <summary>
        /// The Async forms of the change methods run synchronously and return a finished task, so
        /// the log entry is already written when the caller gets the task.
        /// </summary>
        public Task ClearDirectoryAsync(string path)
        {
            this.ClearDirectory(path);
            return Task.FromResult<object>(null);
        }
        public void CopyFile(string sourcePath, string targetPath, bool overwrite) => this.LogInformation($"Copying {sourcePath} to {targetPath}, overwrite = {overwrite}");
        public Task CopyFileAsync(string sourcePath, string targetPath, bool overwrite)
        {
            this.CopyFile(sourcePath, targetPath, overwrite);
            return Task.FromResult<object>(null);
        }
        public void CreateDirectory(string path) => this.LogInformation("Creating directory: " + path);
        public Task CreateDirectoryAsync(string path)
        {
            this.CreateDirectory(path);
            return Task.FromResult<object>(null);
        }
        public void CreateZipFile(string sourcePath, string targetFileName) => this.LogInformation($"Creating zip file {targetFileName} from {sourcePath}");
        public Task CreateZipFileAsync(string sourcePath, string targetFileName)
        {
            this.CreateZipFile(sourcePath, targetFileName);
            return Task.FromResult<object>(null);
        }
        /// <summary>
        /// Logs one entry per name. A null array throws from the foreach, and an empty array logs
        /// nothing.
        /// </summary>
        public void DeleteDirectories(string[] directoryNames)
        {
            foreach (var name in directoryNames)
                this.LogInformation("Deleting directory: " + name);
        }
        public Task DeleteDirectoriesAsync(string[] directoryNames)
        {
            this.DeleteDirectories(directoryNames);
            return Task.FromResult<object>(null);
        }
        public void DeleteFiles(string[] fileNames)
        {
            foreach (var name in fileNames)
                this.LogInformation("Deleting file: " + name);
        }
        public Task DeleteFilesAsync(string[] fileNames)
        {
            this.DeleteFiles(fileNames);
            return Task.FromResult<object>(null);
        }
        public void ExtractZipFile(string sourceFileName, string targetPath, bool overwrite) => this.LogInformation($"Extracting {sourceFileName} to {targetPath}, overwrite = {overwrite}");
        public Task ExtractZipFileAsync(string sourceFileName, string targetPath, bool overwrite)
        {
            this.ExtractZipFile(sourceFileName, targetPath, overwrite);
            return Task.FromResult<object>(null);
        }
        /// <summary>
        /// Checks arguments like a real batch copy, then logs the steps it would take in order:
        /// clear read-only, create directory, copy. An empty sourceDirName or destDirName throws
        /// ArgumentNullException, not ArgumentException.
        /// </summary>
        public void FileCopyBatch(string sourceDirName, string[] sourceFileNames, string destDirName, string[] destFileNames, bool overwrite, bool createDirectory)
        {
            if (string.IsNullOrEmpty(sourceDirName))
                throw new ArgumentNullException(nameof(sourceDirName));
            if (sourceFileNames == null)
                throw new ArgumentNullException(nameof(sourceFileNames));
            if (string.IsNullOrEmpty(destDirName))
                throw new ArgumentNullException(nameof(destDirName));
            if (destFileNames == null)
                throw new ArgumentNullException(nameof(destFileNames));
            // Names are paired by index, so source i is copied to destination i. Two empty arrays
            // pass and do nothing.
            if (sourceFileNames.Length != destFileNames.Length)
                throw new ArgumentException("Source and destination file name arrays must be the same length.");

            for (int i = 0; i < sourceFileNames.Length; i++)
            {
                string sourceFileName = this.CombinePath(sourceDirName, sourceFileNames[i]);
                string destinationFileName = this.CombinePath(destDirName, destFileNames[i]);

                // FileExists and GetFileInfo query the real destination, so the read-only step is
                // logged only when the file really exists and overwrite is set.
                if (FileExists(destinationFileName) && overwrite)
                {
                    var info = GetFileInfo(destinationFileName);
                    if ((info.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        // turn off read-only attribute
                        this.SetAttributes(destinationFileName, info.Attributes & ~FileAttributes.ReadOnly);
                    }
                }

                // A destination with no directory part gives an empty directory name and logs no
                // CreateDirectory.
                if (createDirectory)
                {
                    string directory = PathEx.GetDirectoryName(destinationFileName);
                    if (!string.IsNullOrEmpty(directory))
                        this.CreateDirectory(directory);
                }

                this.CopyFile(sourceFileName, destinationFileName, overwrite);
            }
        }
        public Task FileCopyBatchAsync(string sourceDirName, string[] sourceFileNames, string destDirName, string[] destFileNames, bool overwrite, bool createDirectory)
        {
            this.FileCopyBatch(sourceDirName, sourceFileNames, destDirName, destFileNames, overwrite, createDirectory);
            return Task.FromResult<object>(null);
        }
        public void MoveDirectory(string sourceDirName, string destDirName) => this.LogInformation($"Moving directory from {sourceDirName} to {destDirName}");
        public Task MoveDirectoryAsync(string sourceDirName, string destDirName)
        {
            this.MoveDirectory(sourceDirName, destDirName);
            return Task.FromResult<object>(null);
        }
        public void MoveFile(string sourceFileName, string targetFileName, bool overwrite) => this.LogInformation($"Moving file from {sourceFileName} to {targetFileName}, overwrite = {overwrite}");
        public Task MoveFileAsync(string sourceFileName, string targetFileName, bool overwrite)
        {
            this.MoveFile(sourceFileName, targetFileName, overwrite);
            return Task.FromResult<object>(null);
        }
        public void SetAttributes(string path, FileAttributes fileAttributes) => this.LogInformation($"Setting {path} file attributes to {fileAttributes}");
        public Task SetAttributesAsync(string path, FileAttributes fileAttributes)
        {
            this.SetAttributes(path, fileAttributes);
            return Task.FromResult<object>(null);
        }
        public void SetLastWriteTime(string path, DateTime lastModified) => this.LogInformation($"Setting {path} last write time to {lastModified} (UTC)");
        public Task SetLastWriteTimeAsync(string path, DateTime lastModified)
        {
            this.SetLastWriteTime(path, lastModified);
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Raises MessageLogged with no listener check beyond null. With no subscriber, every
        /// simulated change leaves no trace.
        /// </summary>
        public void Log(MessageLevel logLevel, string message) => this.MessageLogged?.Invoke(this, new LogMessageEventArgs(logLevel, message));
    }
}
