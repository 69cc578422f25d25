using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// Directory operations on the local file system.
    /// </summary>
    public static class DirectoryEx
    {
        /// <summary>
        /// Creates the directory and any missing parents; an existing directory is no error.
        /// </summary>
        public static void Create(string path) => Directory.CreateDirectory(path);
    }
}
