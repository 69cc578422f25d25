/*
 * Implements the SFTP channel on top of an SSH.NET SftpClient, which is handed in at construction
 * and disposed by Close. Most methods call the client's synchronous API and return an
 * already-completed task; directory listing goes through the client's Begin/End pair instead.
 * Missing-path errors are ignored by the delete methods and become FileNotFoundException in
 * GetFileInfoAsync. Directory creation retries after creating missing parents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using Renci.SshNet;
using Renci.SshNet.Common;
using Renci.SshNet.Sftp;

namespace Privobex.Ssh.SshNet
{
    internal sealed class SshNetSftpChannel : SftpChannel
    {
        private SftpClient client;
        /// <summary>
        /// One finished task, shared by every method that has no result, because their work is done
        /// before they return.
        /// </summary>
        private readonly Task complete = Task.FromResult<object>(null);

        public SshNetSftpChannel(SftpClient client)
        {
            this.client = client;
        }

        public override async Task CreateDirectoryAsync(string path, PosixFileMode mode)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            // The root already exists, so no call is made for it.
            if (path == "/")
                return;
            if (this.client.Exists(path))
                return;
            try
            {
                this.client.CreateDirectory(path);
            }
            catch (SftpPathNotFoundException)
            {
                await this.CreateDirectoryAsync(GetParentDirectory(path)).ConfigureAwait(false);
                this.client.CreateDirectory(path);
            }
        }
        public override Task DeleteDirectoryAsync(string path)
        {
            try
            {
                // A missing directory is ignored, so deleting twice does not throw.
                this.client.DeleteDirectory(path);
            }
            catch (SftpPathNotFoundException)
            {
            }
            return this.complete;
        }
        public override Task DeleteFileAsync(string fileName)
        {
            try
            {
                this.client.DeleteFile(fileName);
            }
            catch (SftpPathNotFoundException)
            {
            }
            return this.complete;
        }
        public override Task<SftpFileInfo> GetFileInfoAsync(string path)
        {
            try
            {
                return Task.FromResult(new SftpFileInfo(this.client.Get(path)));
            }
            catch (SftpPathNotFoundException)
            {
                // Callers see the standard .NET exception rather than the SSH.NET one.
                throw new FileNotFoundException();
            }
        }
        public override async Task<IList<SftpFileInfo>> ListDirectoryAsync(string directoryName)
        {
            var files = await Task.Factory.FromAsync(this.client.BeginListDirectory(directoryName, null, null, null), this.client.EndListDirectory).ConfigureAwait(false);
            // Drops the "." and ".." entries the server lists.
            return files.Where(f => f.Name != "." && f.Name != "..").Select(f => new SftpFileInfo(f)).ToList();
        }
        public override Task<Stream> OpenAsync(string fileName, FileAccess fileAccess, FileMode fileMode, PosixFileMode permissions)
        {
            return Task.FromResult((Stream)this.client.Open(fileName, fileMode, fileAccess));
        }
        public override Task RenameAsync(string sourceFileName, string targetFileName, bool overwrite)
        {
            // With overwrite set, an existing target is removed first so the rename has a free
            // name.
            if (overwrite && this.client.Exists(targetFileName))
                this.client.Delete(targetFileName);
            this.client.RenameFile(sourceFileName, targetFileName);
            return this.complete;
        }
        public override Task SetFileInfoAsync(string path, DateTime? modifiedTime, PosixFileMode? mode)
        {
            // Skips the read and write round trip when nothing changes; reading first keeps every
            // field not being set as it was.
            if (modifiedTime != null || mode != null)
            {
                var attrs = this.client.GetAttributes(path);
                if (modifiedTime != null)
                    attrs.LastWriteTime = modifiedTime.Value;
                if (mode != null)
                    attrs.SetPermissions((short)mode.Value.DecimalValue);

                this.client.SetAttributes(path, attrs);
            }

            return this.complete;
        }

        internal void Close()
        {
            this.client.Dispose();
        }
    }
}
