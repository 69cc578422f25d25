/*
 * Describes the file-system operations an agent performs on its host. They cover reading the
 * host's directory separator and newline, combining paths, checking whether files and directories
 * exist, and creating, copying, moving and deleting them. They also cover listing entries, opening
 * streams, and setting timestamps and attributes. GetDirectorySeparator, GetNewLine and
 * CombinePath let callers build paths and text in the host's own format instead of their own.
 * GetBaseWorkingDirectory gives callers a root for paths on that host.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Privobex.BuildMaster.Files;
using Privobex.IO;
using SearcherFileInfo = Privobex.IO.SlimFileInfo;
using SearcherDirectoryInfo = Privobex.IO.SlimDirectoryInfo;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IFileOperationsExecuter
    {
        char GetDirectorySeparator();
        string GetNewLine();
        string CombinePath(string path1, string path2);
        void CopyFile(string sourcePath, string targetPath, bool overwrite);

        SearcherDirectoryInfo GetDirectoryInfo(string path);
        IList<SlimFileSystemInfo> GetFileSystemInfos(string path, MaskingContext mask);
        SearcherFileInfo GetFileInfo(string path);

        GetDirectoryEntryResult GetDirectoryEntry(GetDirectoryEntryCommand command);
        ExtendedFileEntryInfo GetFileEntry(string path);

        bool FileExists(string path);
        bool DirectoryExists(string path);
        void CreateDirectory(string path);

        void DeleteFiles(string[] fileNames);
        void ClearFolder(string path);
        void DeleteDirectories(string[] directoryNames);

        Stream OpenFile(string path, FileMode fileMode, FileAccess fileAccess);

        void SetAttributes(string path, DateTime? lastModified, FileAttributes? fileAttributes);
        void FileCopyBatch(string sourceDirName, string[] sourceFileNames, string destDirName, string[] destFileNames, bool overwrite, bool createDirectory);
        void MoveDirectory(string sourceDirName, string destDirName);
        void MoveFile(string sourceFileName, string targetFileName, bool overwrite);

        string GetBaseWorkingDirectory();
    }
}
