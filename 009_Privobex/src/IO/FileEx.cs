using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// File operations on the local file system.
    /// </summary>
    public static class FileEx
    {
        public static bool Exists(string path) => File.Exists(path);

        public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share) => new FileStream(path, mode, access, share);
        public static FileStream Open(string path, FileMode mode, FileAccess access, FileShare share, FileOptions options) => new FileStream(path, mode, access, share, 4096, options);

        /// <summary>
        /// Deletes the file, read-only or not; a missing file is no error.
        /// </summary>
        public static void Delete(string path)
        {
            var info = new FileInfo(path);
            if (!info.Exists)
                return;

            if ((info.Attributes & FileAttributes.ReadOnly) != 0)
                info.Attributes &= ~FileAttributes.ReadOnly;

            info.Delete();
        }
    }
}
