/*
 * Extension methods give any IFileOperationsExecuter a blocking layer and a set of convenience
 * helpers over its asynchronous primitives. Most synchronous members check the agent and then
 * block on the matching async call through WaitAndUnwrapExceptions or Result(). The byte, text and
 * line helpers are built on the agent's OpenFileAsync or OpenFile. The attribute helpers read the
 * current attributes before deciding whether to write. Single-item deletes are passed to the batch
 * delete calls, and ReadAllLinesAsync buffers the whole file in memory and returns a private
 * LineBuffer that replays its lines on each enumeration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Privobex.IO;

namespace Privobex.Agents
{
    /// <summary>
    /// Every public member checks agent first and throws ArgumentNullException when it is null, so
    /// a null agent fails before any other argument is looked at or any I/O starts.
    /// </summary>
    public static class FileOperationsExecuter
    {
        /// <summary>
        /// Joins any number of path parts by folding them left to right. For ["a", "b", "c"] it
        /// combines "a" with "b", then combines that result with "c", each step through a
        /// two-argument CombinePath call.
        /// </summary>
        public static string CombinePath(this IFileOperationsExecuter agent, params string[] paths)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            if (paths == null)
                throw new ArgumentNullException("paths");
            // An empty array yields an empty string. A single part is returned exactly as given,
            // without being combined or normalized.
            if (paths.Length == 0)
                return string.Empty;
            else if (paths.Length == 1)
                return paths[0];

            var path = paths[0];
            for (int i = 1; i < paths.Length; i++)
                path = agent.CombinePath(path, paths[i]);

            return path;
        }
        /// <summary>
        /// Normalizes the path with PathEx.MakeCanonical using the agent's DirectorySeparator, so
        /// the result follows the agent's separator convention.
        /// </summary>
        public static string CanonicalizePath(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return PathEx.MakeCanonical(path, agent.DirectorySeparator);
        }
        /// <summary>
        /// This void wrapper, like the ones after it, blocks the calling thread on the agent's
        /// matching async call through WaitAndUnwrapExceptions, adding nothing beyond the agent
        /// null check.
        /// </summary>
        public static void CopyFile(this IFileOperationsExecuter agent, string sourcePath, string targetPath, bool overwrite)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.CopyFileAsync(sourcePath, targetPath, overwrite).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// Wrappers that return a value block on the async call through Result() instead.
        /// </summary>
        public static SlimDirectoryInfo GetDirectoryInfo(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.GetDirectoryInfoAsync(path).Result();
        }
        public static IList<SlimFileSystemInfo> GetFileSystemInfos(this IFileOperationsExecuter agent, string path, MaskingContext mask)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.GetFileSystemInfosAsync(path, mask).Result();
        }
        public static SlimFileInfo GetFileInfo(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.GetFileInfoAsync(path).Result();
        }
        public static bool FileExists(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.FileExistsAsync(path).Result();
        }
        public static bool DirectoryExists(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.DirectoryExistsAsync(path).Result();
        }
        public static void CreateDirectory(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.CreateDirectoryAsync(path).WaitAndUnwrapExceptions();
        }
        public static void DeleteFiles(this IFileOperationsExecuter agent, string[] fileNames)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.DeleteFilesAsync(fileNames).WaitAndUnwrapExceptions();
        }
        public static void ClearDirectory(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.ClearDirectoryAsync(path).WaitAndUnwrapExceptions();
        }
        public static void DeleteDirectories(this IFileOperationsExecuter agent, string[] directoryNames)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.DeleteDirectoriesAsync(directoryNames).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// The stream is handed to the caller, who disposes it. WriteAllText and AppendAllText
        /// below do this through their StreamWriter.
        /// </summary>
        public static Stream OpenFile(this IFileOperationsExecuter agent, string path, FileMode fileMode, FileAccess fileAccess)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.OpenFileAsync(path, fileMode, fileAccess).Result();
        }
        public static void SetAttributes(this IFileOperationsExecuter agent, string path, FileAttributes fileAttributes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.SetAttributesAsync(path, fileAttributes).WaitAndUnwrapExceptions();
        }
        public static void SetLastWriteTime(this IFileOperationsExecuter agent, string path, DateTime lastModified)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.SetLastWriteTimeAsync(path, lastModified).WaitAndUnwrapExceptions();
        }
        public static FileAttributes GetAttributes(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.GetAttributesAsync(path).Result();
        }
        public static void FileCopyBatch(this IFileOperationsExecuter agent, string sourceDirName, string[] sourceFileNames, string destDirName, string[] destFileNames, bool overwrite, bool createDirectory)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.FileCopyBatchAsync(sourceDirName, sourceFileNames, destDirName, destFileNames, overwrite, createDirectory).WaitAndUnwrapExceptions();
        }
        public static void MoveDirectory(this IFileOperationsExecuter agent, string sourceDirName, string destDirName)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.MoveDirectoryAsync(sourceDirName, destDirName).WaitAndUnwrapExceptions();
        }
        public static void MoveFile(this IFileOperationsExecuter agent, string sourceFileName, string targetFileName, bool overwrite)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.MoveFileAsync(sourceFileName, targetFileName, overwrite).WaitAndUnwrapExceptions();
        }
        public static string GetBaseWorkingDirectory(this IFileOperationsExecuter agent)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.GetBaseWorkingDirectoryAsync().Result();
        }
        public static void CreateZipFile(this IFileOperationsExecuter agent, string sourcePath, string targetFileName)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.CreateZipFileAsync(sourcePath, targetFileName).WaitAndUnwrapExceptions();
        }
        public static void ExtractZipFile(this IFileOperationsExecuter agent, string sourceFileName, string targetPath, bool overwrite)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.ExtractZipFileAsync(sourceFileName, targetPath, overwrite).WaitAndUnwrapExceptions();
        }

        public static void DeleteFile(this IFileOperationsExecuter agent, string fileName)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.DeleteFileAsync(fileName).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// Deletes one file by wrapping its name in a one-element array for DeleteFilesAsync. An
        /// empty name is rejected as well, and it is also reported as ArgumentNullException.
        /// </summary>
        public static Task DeleteFileAsync(this IFileOperationsExecuter agent, string fileName)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            if (String.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");

            return agent.DeleteFilesAsync(new[] { fileName });
        }
        public static void DeleteDirectory(this IFileOperationsExecuter agent, string dirName)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.DeleteDirectoryAsync(dirName).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// Mirrors DeleteFileAsync: a null or empty name throws, otherwise a one-element array goes
        /// to DeleteDirectoriesAsync.
        /// </summary>
        public static Task DeleteDirectoryAsync(this IFileOperationsExecuter agent, string dirName)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            if (String.IsNullOrEmpty(dirName))
                throw new ArgumentNullException("dirName");

            return agent.DeleteDirectoriesAsync(new[] { dirName });
        }

        public static byte[] ReadFileBytes(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.ReadFileBytesAsync(path).Result();
        }
        /// <summary>
        /// Opens the file read-only and sizes the buffer from stream.Length up front, so the stream
        /// must be able to report its length.
        /// </summary>
        public static async Task<byte[]> ReadFileBytesAsync(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var stream = await agent.OpenFileAsync(path, FileMode.Open, FileAccess.Read).ConfigureAwait(false))
            {
                var fileBytes = new byte[stream.Length];
                int totalRead = 0;
                // ReadAsync may return fewer bytes than requested, so the loop keeps filling the
                // remaining tail. For example, a 10-byte file read as 6 and then 4 bytes ends with
                // totalRead at 10.
                while (totalRead < fileBytes.Length)
                {
                    int bytesRead = await stream.ReadAsync(fileBytes, totalRead, fileBytes.Length - totalRead).ConfigureAwait(false);
                    // A zero-byte read means the stream ended early. The loop stops, and any
                    // unfilled tail of the array stays zero.
                    if (bytesRead == 0)
                        break;
                    totalRead += bytesRead;
                }

                return fileBytes;
            }
        }
        public static void WriteFileBytes(this IFileOperationsExecuter agent, string path, byte[] bytes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.WriteFileBytesAsync(path, bytes).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// FileMode.Create creates the file or truncates an existing one, so afterwards the file
        /// holds exactly bytes. The stream is closed only after the write has finished.
        /// </summary>
        public static async Task WriteFileBytesAsync(this IFileOperationsExecuter agent, string path, byte[] bytes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var stream = await agent.OpenFileAsync(path, FileMode.Create, FileAccess.Write).ConfigureAwait(false))
                await stream.WriteAsync(bytes, 0, bytes.Length).ConfigureAwait(false);
        }

        public static string ReadAllText(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.ReadAllTextAsync(path).Result();
        }
        public static string ReadAllText(this IFileOperationsExecuter agent, string path, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.ReadAllTextAsync(path, encoding).Result();
        }
        /// <summary>
        /// The overloads without an encoding, here and below, use TalroVel.UTF8Encoding.
        /// </summary>
        public static Task<string> ReadAllTextAsync(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return ReadAllTextAsync(agent, path, TalroVel.UTF8Encoding);
        }
        /// <summary>
        /// This StreamReader constructor still detects byte order marks, so a BOM in the file
        /// overrides the given encoding. Disposing the reader also disposes the agent's stream.
        /// </summary>
        public static async Task<string> ReadAllTextAsync(this IFileOperationsExecuter agent, string path, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var stream = await agent.OpenFileAsync(path, FileMode.Open, FileAccess.Read).ConfigureAwait(false))
            using (var reader = new StreamReader(stream, encoding))
                return await reader.ReadToEndAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// The whole file is already in memory when this returns. The sequence is lazy only over
        /// that in-memory copy.
        /// </summary>
        public static IEnumerable<string> ReadAllLines(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return ReadAllLines(agent, path, TalroVel.UTF8Encoding);
        }
        public static IEnumerable<string> ReadAllLines(this IFileOperationsExecuter agent, string path, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return agent.ReadAllLinesAsync(path, encoding).Result();
        }
        public static Task<IEnumerable<string>> ReadAllLinesAsync(this IFileOperationsExecuter agent, string path)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return ReadAllLinesAsync(agent, path, TalroVel.UTF8Encoding);
        }
        /// <summary>
        /// Copies the entire source stream into a MemoryStream whose capacity is preset to the
        /// source length, and closes the source when the using block ends.
        /// </summary>
        public static async Task<IEnumerable<string>> ReadAllLinesAsync(this IFileOperationsExecuter agent, string path, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            //don't trust the agent to be usable afterwards
            using (var sourceStream = await agent.OpenFileAsync(path, FileMode.Open, FileAccess.Read).ConfigureAwait(false))
            {
                var bufferStream = new MemoryStream((int)sourceStream.Length);
                await sourceStream.CopyToAsync(bufferStream).ConfigureAwait(false);

                // After CopyToAsync the buffer's position sits at its end. LineBuffer rewinds it
                // before every enumeration, and the buffer stays alive only through that reader.
                return new LineBuffer(new StreamReader(bufferStream, encoding));
            }
        }

        public static void WriteAllText(this IFileOperationsExecuter agent, string path, string contents)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.WriteAllText(path, contents, TalroVel.UTF8Encoding);
        }
        /// <summary>
        /// Uses the blocking OpenFile. Disposing the StreamWriter flushes its buffered text and
        /// closes the stream, so the file is complete only once the using block ends.
        /// </summary>
        public static void WriteAllText(this IFileOperationsExecuter agent, string path, string contents, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var writer = new StreamWriter(agent.OpenFile(path, FileMode.Create, FileAccess.Write), encoding))
                writer.Write(contents);
        }
        public static Task WriteAllTextAsync(this IFileOperationsExecuter agent, string path, string contents)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return WriteAllTextAsync(agent, path, contents, TalroVel.UTF8Encoding);
        }
        /// <summary>
        /// FileMode.Create drops any older and longer content. Disposing the writer flushes the
        /// text before the stream closes.
        /// </summary>
        public static async Task WriteAllTextAsync(this IFileOperationsExecuter agent, string path, string contents, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var stream = await agent.OpenFileAsync(path, FileMode.Create, FileAccess.Write).ConfigureAwait(false))
            using (var writer = new StreamWriter(stream, encoding))
                await writer.WriteAsync(contents).ConfigureAwait(false);
        }

        public static void AppendAllText(this IFileOperationsExecuter agent, string path, string contents)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            agent.AppendAllText(path, contents, TalroVel.UTF8Encoding);
        }
        /// <summary>
        /// Opens with FileMode.Append, which keeps the existing content and writes after it,
        /// creating the file when it does not exist.
        /// </summary>
        public static void AppendAllText(this IFileOperationsExecuter agent, string path, string contents, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var writer = new StreamWriter(agent.OpenFile(path, FileMode.Append, FileAccess.Write), encoding))
                writer.Write(contents);
        }
        public static Task AppendAllTextAsync(this IFileOperationsExecuter agent, string path, string contents)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            return AppendAllTextAsync(agent, path, contents, TalroVel.UTF8Encoding);
        }
        /// <summary>
        /// Same as WriteAllTextAsync except for FileMode.Append, so the text is added after the
        /// existing content.
        /// </summary>
        public static async Task AppendAllTextAsync(this IFileOperationsExecuter agent, string path, string contents, Encoding encoding)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            using (var stream = await agent.OpenFileAsync(path, FileMode.Append, FileAccess.Write).ConfigureAwait(false))
            using (var writer = new StreamWriter(stream, encoding))
                await writer.WriteAsync(contents).ConfigureAwait(false);
        }
        /// <summary>
        /// Both the read of the current attributes and any resulting write have completed by the
        /// time this returns.
        /// </summary>
        public static void AddAttributes(this IFileOperationsExecuter agent, string path, FileAttributes attributes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            AddAttributesAsync(agent, path, attributes).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// Writes only when at least one requested flag is missing, ORing the flags in. Example:
        /// for ReadOnly|Archive, adding Hidden gives (fileAttr &amp; Hidden) = 0, which is not
        /// Hidden, so ReadOnly|Archive|Hidden is written. Adding ReadOnly skips the write, and
        /// passing no flags never writes.
        /// </summary>
        public static async Task AddAttributesAsync(this IFileOperationsExecuter agent, string path, FileAttributes attributes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            var fileAttr = await agent.GetAttributesAsync(path).ConfigureAwait(false);
            if ((fileAttr & attributes) != attributes)
                await agent.SetAttributesAsync(path, fileAttr | attributes).ConfigureAwait(false);
        }
        public static void RemoveAttributes(this IFileOperationsExecuter agent, string path, FileAttributes attributes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            RemoveAttributesAsync(agent, path, attributes).WaitAndUnwrapExceptions();
        }
        /// <summary>
        /// Writes only when at least one given flag is currently set, clearing the flags with a
        /// mask. ReadOnly|Archive minus ReadOnly writes Archive, while removing Hidden from that
        /// same value writes nothing.
        /// </summary>
        public static async Task RemoveAttributesAsync(this IFileOperationsExecuter agent, string path, FileAttributes attributes)
        {
            if (agent == null)
                throw new ArgumentNullException("agent");
            var fileAttr = await agent.GetAttributesAsync(path).ConfigureAwait(false);
            if ((fileAttr & attributes) != 0)
                await agent.SetAttributesAsync(path, fileAttr & ~attributes).ConfigureAwait(false);
        }

        /// <summary>
        /// Replays the lines of a single StreamReader. Each GetEnumerator call restarts from the
        /// beginning of the stream, so the sequence can be enumerated more than once. All
        /// enumerators share this one reader, so interleaving two enumerations moves each other's
        /// position.
        /// </summary>
        private sealed class LineBuffer : IEnumerable<string>
        {
            private StreamReader reader;

            public LineBuffer(StreamReader reader)
            {
                this.reader = reader;
            }

            public IEnumerator<string> GetEnumerator()
            {
                // Rewinding the stream alone is not enough, because the reader still holds
                // characters decoded from its earlier position. DiscardBufferedData drops them so
                // ReadLine starts again at byte 0, which requires a seekable stream such as the
                // MemoryStream built by ReadAllLinesAsync.
                this.reader.BaseStream.Position = 0;
                this.reader.DiscardBufferedData();

                // ReadLine returns null only at the end of the stream, which ends the loop. Lines
                // come back without their terminators.
                var line = this.reader.ReadLine();
                while (line != null)
                {
                    yield return line;
                    line = this.reader.ReadLine();
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }
        }
    }
}
