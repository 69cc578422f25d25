using System;
using Privobex.Ssh.Libssh2;
using Renci.SshNet.Sftp;

namespace Privobex.Ssh
{
    /// <summary>
    /// Contains information about an SFTP file or directory.
    /// </summary>
    [Serializable]
    public sealed class SftpFileInfo
    {
        /// <summary>
        /// The mode field carries both file type and permission bits and is split apart here.
        /// </summary>
        internal SftpFileInfo(string fullName, Libssh2.NativeMethods.SFTP_ATTRIBUTES attrs)
        {
            var permissions = (int)attrs.permissions;

            this.FullName = fullName;
            this.Size = attrs.filesize;
            this.Uid = (int)attrs.uid;
            this.Gid = (int)attrs.gid;
            // 511 keeps only the nine rwx bits, dropping setuid, setgid, sticky and type bits.
            this.Mode = new PosixFileMode(permissions & 511);
            // 61440 masks the file type field; 16384 marks a directory and 32768 a regular file.
            this.IsDirectory = (permissions & 61440) == 16384;
            this.IsRegularFile = (permissions & 61440) == 32768;
            // The cast and FromUnixTime's uint reading make times past 2038 stay positive instead
            // of wrapping to before 1970.
            this.ModifiedTime = FromUnixTime((int)attrs.mtime);
        }
        /// <summary>
        /// Mode is not set here, so entries from this path keep the default mode, with no
        /// permissions.
        /// </summary>
        internal SftpFileInfo(SftpFile file)
        {
            this.FullName = file.FullName;
            this.Size = file.Length;
            this.Uid = file.UserId;
            this.Gid = file.GroupId;
            this.IsDirectory = file.IsDirectory;
            this.IsRegularFile = file.IsRegularFile;
            this.ModifiedTime = file.LastWriteTimeUtc;
        }

        /// <summary>
        /// Gets the full name of the file or directory.
        /// </summary>
        public string FullName { get; }
        /// <summary>
        /// Gets the size of the file, or for directories it underfined.
        /// </summary>
        public long Size { get; }
        /// <summary>
        /// Gets the user ID of the file owner.
        /// </summary>
        public int Uid { get; }
        /// <summary>
        /// Gets the group ID of the file owner's group.
        /// </summary>
        public int Gid { get; }
        /// <summary>
        /// Gets a value representing the file permissions.
        /// </summary>
        public PosixFileMode Mode { get; }
        /// <summary>
        /// Gets a value indicating whether the path is a directory.
        /// </summary>
        public bool IsDirectory { get; }
        /// <summary>
        /// Gets a value indicating whether the path is a standard file.
        /// </summary>
        public bool IsRegularFile { get; }
        /// <summary>
        /// Gets the time when the file was last modifed.
        /// </summary>
        public DateTime ModifiedTime { get; }

        /// <summary>
        /// Gets the full path.
        /// </summary>
        /// <returns>The full path.</returns>
        public override string ToString() => this.FullName;

        /// <summary>
        /// Converts a Unix time value to a .NET <see cref="DateTime"/> instance.
        /// </summary>
        /// <param name="time">Time to convert.</param>
        /// <returns>Converted time.</returns>
        public static DateTime FromUnixTime(int time) => new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds((uint)time);
        /// <summary>
        /// Converts a .NET <see cref="DateTime"/> to a Unix time value.
        /// </summary>
        /// <param name="time">Time to convert.</param>
        /// <returns>Converted time.</returns>
        public static int ToUnixTime(DateTime time) => unchecked((int)(uint)time.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds);
    }
}
