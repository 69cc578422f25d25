using System;
using System.IO;
using System.Text;

namespace Privobex.IO
{
    /// <summary>
    /// Path helpers that accept both '/' and '\' as separators, so that they work on paths of
    /// Windows and Linux servers alike whatever system runs them.
    /// </summary>
    public static class PathEx
    {
        private static readonly char[] Separators = { '/', '\\' };

        /// <summary>
        /// Joins two paths with the separator that the first (else the second) already uses, which
        /// also replaces the other separator in the second; a rooted second path is returned as it is.
        /// </summary>
        public static string Combine(string path1, string path2)
        {
            if (path1 == null)
                throw new ArgumentNullException(nameof(path1));
            if (path2 == null)
                throw new ArgumentNullException(nameof(path2));

            if (path1.Length == 0 || IsPathRooted(path2))
                return path2;
            if (path2.Length == 0)
                return path1;

            char separator = GetSeparator(path1) ?? GetSeparator(path2) ?? Path.DirectorySeparatorChar;
            return path1.TrimEnd(Separators) + separator + path2.TrimStart(Separators).Replace(separator == '/' ? '\\' : '/', separator);
        }

        /// <summary>
        /// Returns the part of the path before its last separator; the root keeps its separator,
        /// and a path without a separator gives an empty string.
        /// </summary>
        public static string GetDirectoryName(string path)
        {
            if (path == null)
                return null;

            var trimmed = path.TrimEnd(Separators);
            int index = trimmed.LastIndexOfAny(Separators);
            if (index < 0)
                return string.Empty;

            var directory = trimmed.Substring(0, index).TrimEnd(Separators);
            if (directory.Length == 0 || (directory.Length == 2 && directory[1] == ':'))
                return trimmed.Substring(0, directory.Length + 1);

            return directory;
        }

        /// <summary>
        /// Returns true for paths that start at a root: "/x", "\x" or "C:\x".
        /// </summary>
        public static bool IsPathRooted(string path)
        {
            if (string.IsNullOrEmpty(path))
                return false;

            return path[0] == '/' || path[0] == '\\' || (path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]));
        }

        /// <summary>
        /// Writes the path with <paramref name="separator"/> only, without repeated or trailing
        /// separators (a leading "\\" of a network path is kept).
        /// </summary>
        public static string MakeCanonical(string path, char separator)
        {
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            var buffer = new StringBuilder(path.Length);
            bool lastWasSeparator = false;
            for (int i = 0; i < path.Length; i++)
            {
                bool isSeparator = path[i] == '/' || path[i] == '\\';
                if (isSeparator)
                {
                    if (!lastWasSeparator || i == 1)
                        buffer.Append(separator);
                }
                else
                {
                    buffer.Append(path[i]);
                }

                lastWasSeparator = isSeparator;
            }

            if (buffer.Length > 1 && buffer[buffer.Length - 1] == separator && !(buffer.Length == 3 && buffer[1] == ':') && !(buffer.Length == 2 && buffer[0] == separator))
                buffer.Length--;

            return buffer.ToString();
        }

        private static char? GetSeparator(string path)
        {
            int index = path.IndexOfAny(Separators);
            return index >= 0 ? path[index] : (char?)null;
        }
    }
}
