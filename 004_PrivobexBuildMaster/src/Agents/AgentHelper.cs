using System;
using System.IO;
using System.Runtime.InteropServices.ComTypes;
using Privobex;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Agents
{
    /// <summary>
    /// Provides helper methods for BuildMaster that use the Privobex Agent, specified by agentId.
    /// </summary>
    [Obsolete("Util.Agents should be used")]
    public sealed class AgentHelper
    {
        /// <summary>
        /// Zero or less selects the local agent; a positive value is passed to
        /// Util.Agents.CreateAgentFromId.
        /// </summary>
        private int serverId;

        /// <summary>
        /// This function determines the agent that should be used.
        /// if serverId is not greater than 0, the local agent shall be used.
        /// </summary>
        private IFileOperationsExecuter My()
        {
            // Every public method calls this and disposes the result, so each call opens and
            // releases its own agent instance.
            if (this.serverId > 0)
                return (IFileOperationsExecuter)Util.Agents.CreateAgentFromId(this.serverId);

            // The local agent is loaded by assembly-qualified name at run time, so this assembly
            // holds no compile-time reference to BuildMasterExtensions.
            return (IFileOperationsExecuter)Activator.CreateInstance(Type.GetType("Privobex.BuildMaster.Extensibility.Agents.Local.LocalAgent,BuildMasterExtensions"));

        }
        /// <summary>
        /// over here we relay the keyword new and replace it by a static function.
        /// the difference being, that the static function actually returns a proxy
        /// object we can call instance methods on.
        /// </summary>
        public static AgentHelper CreateNewRemoteProxy(int serverId)
        {
            // The only way to set serverId, since the class declares no constructor that takes it.
            return new AgentHelper { serverId = serverId };
        }

        /// <summary>
        /// Returns a new helper for the given server and leaves this instance unchanged.
        /// </summary>
        public AgentHelper CreateRemoteProxy(int serverId)
        {
            return AgentHelper.CreateNewRemoteProxy(serverId);
        }

        /// <summary>
        /// Returns the char used as path delimiter
        /// </summary>
        public char GetDirectorySeparator()
        {
            using (var agent = this.My())
            {
                return agent.GetDirectorySeparator();
            }
        }

        /// <summary>
        /// Returns the path of the base working directory.
        /// </summary>
        public string GetBaseWorkingDirectory()
        {
            using (var agent = this.My())
            {
                return agent.GetBaseWorkingDirectory();
            }
        }

        /// <summary>
        /// Returns the path of the application's base working directory.
        /// </summary>
        /// <param name="applicationId">The id of the application for which to get the working directory.</param>
        public string GetDefaultApplicationBaseDirectory(int applicationId)
        {
            using (var agent = this.My())
            {
                // The result always ends with the agent's separator, for example base "C:\BM" and
                // id 5 give "C:\BM\_A5\" on a Windows agent.
                return agent.CombinePath(agent.GetBaseWorkingDirectory(), "_A" + applicationId) + agent.GetDirectorySeparator();
            }
        }

        public string CombinePath(string path1, string path2)
        {
            using (var agent = this.My())
            {
                return agent.CombinePath(path1, path2);
            }
        }

        public string GetDirectoryName(string path)
        {
            using (var agent = this.My())
            {
                // Throws if the agent returns no entry for the path, since Entry is read without a
                // null check.
                return agent.GetDirectoryEntry(new GetDirectoryEntryCommand { Path = path, Recurse = false }).Entry.Name;
            }
        }

        public string GetRelativeDeployableWorkingDirectory(int deployableId)
        {
            using (var agent = this.My())
            {
                // Relative path only, for example id 12 gives "_S12\WRK" when the separator is a
                // backslash; callers join it to an application base directory.
                return agent.CombinePath("_S" + deployableId, "WRK");
            }
        }

        /// <summary>
        /// Returns the path of an application's deployable working directory.
        /// </summary>
        /// <param name="applicationId">The id of the application to which the deployable belongs.</param>
        /// <param name="deployableId">The id of the deployable to which the working directory belongs.</param>
        /// <param name="overridePath">A custom path to override the default working directory path name with, or null.</param>
        public string GetWorkingDirectory(int applicationId, int deployableId, string overridePath)
        {
            using (var agent = this.My())
            {
                // Null is treated as empty, so the default deployable working directory is used.
                if (overridePath == null)
                    overridePath = string.Empty;

                // A leading "~" makes the rest of the path relative to the application base
                // directory instead of the deployable folder; leading separators of either style
                // are trimmed so it stays relative.
                if (overridePath.StartsWith("~"))
                    return agent.CombinePath(this.GetDefaultApplicationBaseDirectory(applicationId), overridePath.Substring("~".Length).TrimStart(new[] { System.IO.Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }));
                else
                    return agent.CombinePath(this.GetDefaultApplicationBaseDirectory(applicationId), agent.CombinePath(this.GetRelativeDeployableWorkingDirectory(deployableId), overridePath));
            }
        }

        /// <summary>
        /// Deletes all deployable directories, including contents.
        /// </summary>
        /// <param name="applicationId">The id of the application for which to delete the deployable directories.</param>
        public void ClearDeployableDirectories(int applicationId)
        {
            using (var agent = this.My())
            {
                var info = agent.GetDirectoryEntry(
                    new GetDirectoryEntryCommand
                    {
                        Path = this.GetDefaultApplicationBaseDirectory(applicationId),
                        IncludeRootPath = true
                    }
                );
                // A missing directory, or one without subdirectories, means there is nothing to
                // clear.
                if (info == null || info.Entry == null || info.Entry.SubDirectories == null) return;

                foreach (var subDir in info.Entry.SubDirectories)
                {
                    // Only "_S" folders, the deployable folders, are cleared, matched
                    // case-insensitively; other entries in the application folder are kept.
                    if (subDir.Name.StartsWith("_S", StringComparison.OrdinalIgnoreCase))
                    {
                        // ClearFolder is given the folder's path rather than its name, which is
                        // why IncludeRootPath is set in the request above.
                        agent.ClearFolder(subDir.Path);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the FileEntryInfo for the filePath
        /// </summary>
        public FileEntryInfo GetFileEntry(string path)
        {
            using (var agent = this.My())
            {
                return agent.GetFileEntry(path);
            }
        }

        /// <summary>
        /// Returns the DirectoryEntryInfo for the directoryPath
        /// </summary>
        public DirectoryEntryInfo GetDirectoryEntry(string path)
        {
            using (var agent = this.My())
            {
                var result = agent.GetDirectoryEntry(
                    new GetDirectoryEntryCommand
                    {
                        Path = path,
                        Recurse = false,
                        BuildFileHashes = false,
                        IncludeRootPath = true
                    }
                );
                // May be null when the directory does not exist; DirectoryExists and
                // DirectoryEmpty rely on that.
                return result.Entry;
            }
        }

        public DirectoryEntryInfo GetDirectoryEntryRecursive(string path)
        {
            using (var agent = this.My())
            {
                var result = agent.GetDirectoryEntry(
                    new GetDirectoryEntryCommand
                    {
                        Path = path,
                        Recurse = true,
                        BuildFileHashes = false,
                        IncludeRootPath = true
                    }
                );
                return result.Entry;
            }
        }
        /// <summary>
        /// Finds if the filePath exists
        /// </summary>
        public bool FileExists(string path)
        {
            using (var agent = this.My())
            {
                // Existence depends on the agent returning null for a missing file.
                return agent.GetFileEntry(path) != null;
            }
        }
        /// <summary>
        /// Finds if the directoryPath exists
        /// </summary>
        public bool DirectoryExists(string path)
        {
            return this.GetDirectoryEntry(path) != null;
        }

        /// <summary>
        /// Determines whether a directory is empty.  Returns true if directory does not exist.
        /// </summary>
        public bool DirectoryEmpty(string path)
        {
            var dir = this.GetDirectoryEntry(path);

            // A missing directory counts as empty, and a null Files or SubDirectories array counts
            // as having no entries.
            return dir == null || (
                (dir.Files == null || dir.Files.Length == 0) &&
                (dir.SubDirectories == null || dir.SubDirectories.Length == 0)
            );
        }

        public void CreateDirectory(String path)
        {
            using (var agent = this.My())
            {
                agent.CreateDirectory(path);
            }
        }

        public void DeleteFiles(String[] fileNames)
        {
            using (var agent = this.My())
            {
                agent.DeleteFiles(fileNames);
            }
        }

        public void ClearFolder(String path)
        {
            using (var agent = this.My())
            {
                agent.ClearFolder(path);
            }
        }

        public void DeleteDirectories(String[] directoryNames)
        {
            using (var agent = this.My())
            {
                agent.DeleteDirectories(directoryNames);
            }
        }
        public void WriteAllFileBytes(string path, byte[] bytes)
        {
            using (var agent = this.My())
            {
                // Null time and attributes leave those properties untouched, and the target
                // directory is not created.
                agent.WriteFile(path, null, null, bytes, false);
            }
        }

        /// <summary>
        /// Write out a File
        /// </summary>
        /// <param name="path"></param>
        /// <param name="bytes"></param>
        /// <param name="createDirectory"></param>
        public void WriteAllFileBytes(string path, byte[] bytes, bool createDirectory)
        {
            using (var agent = this.My())
            {
                agent.WriteFile(path, null, null, bytes, createDirectory);
            }
        }

        public void AppendFileBytes(string path, byte[] bytes)
        {
            using (var agent = this.My())
            {
                agent.AppendFileBytes(path, bytes);
            }
        }

        /// <summary>
        /// Writes out a file and sets the Last File-Write time and attributes.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="bytes"></param>
        /// <param name="lastWriteTime"></param>
        /// <param name="fileAttributes"></param>
        public void WriteAllFileBytesSetLastFileWriteTimeAndAttributes(string path, byte[] bytes, AgentDateTime lastWriteTime, FileAttributes fileAttributes)
        {
            WriteAllFileBytesSetLastFileWriteTimeAndAttributes(path, bytes, lastWriteTime, fileAttributes, false);
        }

        public void WriteAllFileBytesSetLastFileWriteTimeAndAttributes(string path, byte[] bytes, AgentDateTime lastWriteTime, FileAttributes fileAttributes, bool createDirectory)
        {
            using (var agent = this.My())
            {
                // AgentDateTime is cast to DateTime so the agent receives a plain time value.
                agent.WriteFile(path, (DateTime)lastWriteTime, fileAttributes, bytes, createDirectory);
            }
        }
        /// <summary>
        /// Sets the Last File-Write time of the file.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="lastWriteTime"></param>
        public void SetLastFileWriteTime(string path, AgentDateTime lastWriteTime)
        {
            using (var agent = this.My())
            {
                // Null bytes mean only the timestamp is written, not the content.
                agent.WriteFile(path, (DateTime)lastWriteTime, null, null, false);
            }
        }

        /// <summary>
        /// Sets the File attributes and LastWriteTime of the file.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="lastWriteTime"></param>
        /// <param name="fileAttributes"></param>
        public void SetFileAttributesAndLastWriteTime(string path , AgentDateTime lastWriteTime , FileAttributes fileAttributes)
        {
            using (var agent = this.My())
            {
                agent.WriteFile(path, (DateTime)lastWriteTime, fileAttributes, null, false);
            }
        }

        /// <summary>
        /// Sets the FileAttributes of a file.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileAttributes"></param>
        public void SetFileAttributes(string path, FileAttributes fileAttributes)
        {
            using (var agent = this.My())
            {
                agent.WriteFile(path, null, fileAttributes, null, false);
            }
        }

        /// <summary>
        /// Gets the FileAttributes describing the file
        /// </summary>
        public FileAttributes GetFileAttributes(string path)
        {
            using (var agent = this.My())
            {
                // Throws when the file is missing, because GetFileEntry then returns null.
                return agent.GetFileEntry(path).Attributes;
            }
        }


        /// <summary>
        /// Gets the File-Write time of the file.
        /// </summary>
        public AgentDateTime GetLastFileWriteTime(string path)
        {
            using (var agent = this.My())
            {
                // Like GetFileAttributes, this throws when the file does not exist.
                return (AgentDateTime)agent.GetFileEntry(path).LastModifiedDate;
            }
        }

        public void FileCopyBatch(String sourceDirName, String[] sourceFileNames, String destDirName, String[] destFileNames, Boolean overwrite, Boolean createDirectory)
        {
            using (var agent = this.My())
            {
                // The names in sourceFileNames and destFileNames are passed to the agent as two
                // separate arrays.
                agent.FileCopyBatch(sourceDirName, sourceFileNames, destDirName, destFileNames, overwrite, createDirectory);
            }
        }

        public void MoveDirectory(String sourceDirName, String destDirName)
        {
            using (var agent = this.My())
            {
                agent.MoveDirectory(sourceDirName, destDirName);
            }
        }

        public Byte[] ReadAllFileBytes(string path)
        {
            using (var agent = this.My())
            {
                return agent.ReadAllFileBytes(path);
            }
        }

        public Byte[] ReadFileBytes(string path, Int64 streamStartPosition , int count)
        {
            using (var agent = this.My())
            {
                return agent.ReadFileBytes(path, streamStartPosition, count);
            }
        }
    }
}
