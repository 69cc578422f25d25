/*
 * Shows a directory as highlighted text. The constructors resolve the directory against a root and
 * shorten it to about 80 characters by dropping middle segments. They pass the result to
 * StandardText, which renders it. HTML output is wrapped in a hilite span, and plain text is
 * written without one.
 */
using System;
using System.Linq;
using System.IO;
using Privobex.IO;

namespace Privobex.BuildMaster.Documentation
{
    public sealed class DirectoryHilite : StandardText
    {
        public DirectoryHilite(string directory)
            : base(BuildShortPath(BuildFullPath(directory, null), 80))
        {
        }
        public DirectoryHilite(string rootDirectory, string relativeDirectory)
            : base(BuildShortPath(BuildFullPath(rootDirectory, relativeDirectory), 80))
        {
        }

        public override void WriteHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.Write("<span class=\"hilite\">");

            this.WriteInnerHtml(writer);

            writer.Write("</span>");
        }
        public override void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            this.WriteInnerPlainText(writer);
        }

        private static string BuildShortPath(string fullPath, int maxLength = 80)
        {
            if (string.IsNullOrEmpty(fullPath) || fullPath.Length <= maxLength)
                return fullPath;

            // Any exception while shortening is swallowed, and the unshortened path is returned.
            try
            {
                var dirs = fullPath.Split('/', '\\').ToList();

                // Running estimate of the shortened length. Each removed segment counts as
                // replaced by three dots, so removing a segment shorter than three characters
                // raises the estimate.
                int lengthSavings = fullPath.Length;
                string slash = "\\";
                // Forward slashes are used for rejoining only when the path contains no backslash
                // at all.
                if (fullPath.IndexOf('/') >= 0 && fullPath.IndexOf('\\') < 0) slash = "/";

                // Removes the middle segment until the estimate fits. If every segment is removed,
                // the full path is returned.
                while (dirs.Count > 0 && lengthSavings > maxLength)
                {
                    int focusIndex = dirs.Count / 2;
                    int removeLength = dirs[focusIndex].Length;
                    dirs.RemoveAt(focusIndex);
                    lengthSavings -= removeLength - 3;
                }

                if (dirs.Count > 0)
                {
                    // The left side gets one more segment than half. For example, [C:, x, y] gives
                    // left "C:\x" and right "y", so the result is "C:\x\...\y".
                    int leftCount = dirs.Count / 2;
                    string left = string.Join(slash, dirs.Take(leftCount + 1));
                    string right = string.Join(slash, dirs.Skip(leftCount + 1));

                    if (string.IsNullOrEmpty(left))
                        return "..." + slash + right;
                    else if (string.IsNullOrEmpty(right))
                        return left + slash + "...";
                    else
                        return left + slash + "..." + slash + right;
                }
            }
            catch
            {
            }

            return fullPath;
        }
        private static string BuildFullPath(string rootDirectory, string path)
        {
            string canonicalRoot;
            // Roots starting with ~\, ~/ or $ are kept as given. Any other root, including null,
            // is combined under $WorkingDirectory.
            if ((rootDirectory != null) &&
                (rootDirectory.StartsWith("~\\") || rootDirectory.StartsWith("~/") ||
                rootDirectory.StartsWith("$")))
            {
                canonicalRoot = rootDirectory;
            }
            else
            {
                canonicalRoot = (PathEx.Combine(@"$WorkingDirectory", rootDirectory ?? string.Empty));
            }

            return PathEx.Combine(canonicalRoot, path ?? string.Empty);
        }
    }
}
