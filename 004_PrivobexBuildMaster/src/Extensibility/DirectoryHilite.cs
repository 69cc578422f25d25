/*
 * Shows a directory as a highlighted path shortened to 50 characters, with the full path kept in
 * the span's title. The full path is built first. A root that does not already start with "~\",
 * "~/" or "$" is placed under "$CurrentDirectory", and then the optional sub-path is appended.
 * ShortenPath keeps the first and last segments and drops middle segments nearest the midpoint
 * until the rest fits. It marks the gap with "...".
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Privobex.BuildMaster.Extensibility
{
    public class DirectoryHilite : Hilite
    {
        /// <summary>
        /// Unshortened path, used only for the title tooltip.
        /// </summary>
        private string fullPath;

        public DirectoryHilite(string rootDirectory)
            : base(ShortenPath(BuildFullPath(rootDirectory, null), 50))
        {
            this.fullPath = BuildFullPath(rootDirectory, null);
        }
        public DirectoryHilite(string rootDirectory, string path)
            : base(ShortenPath(BuildFullPath(rootDirectory, path), 50))
        {
            this.fullPath = BuildFullPath(rootDirectory, path);
        }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            // The title is attribute-encoded, and a null path gives an empty title.
            writer.Write("<span class=\"hilite\" title=\"{0}\">", HttpUtility.HtmlAttributeEncode(fullPath ?? ""));
            this.RenderContent(writer, variableSupportCode);
            writer.Write("</span>");
        }

        private static string BuildFullPath(string rootDirectory, string path)
        {
            // Null root and null path are both treated as empty before combining.
            rootDirectory = (rootDirectory != null && (rootDirectory.StartsWith("~\\") || rootDirectory.StartsWith("~/") || rootDirectory.StartsWith("$"))) ? rootDirectory : Privobex.IO.PathEx.Combine("$CurrentDirectory", rootDirectory ?? string.Empty);
            return Privobex.IO.PathEx.Combine(rootDirectory, path ?? string.Empty);
        }

        private static string ShortenPath(string path, int maxLength)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || path.Length <= maxLength)
                    return path;

                // Group 1 is the first segment with its trailing separators, group 3 is the last
                // segment with its leading separators, and group 2 is everything between; a path
                // with fewer than two separators does not match.
                var matches = GetPathPartRegex.Value.Match(path);
                // Without that structure, the fallback keeps the last maxLength-3 characters
                // behind "...", giving exactly maxLength characters.
                if (!matches.Success)
                    return "..." + path.Substring(path.Length - (maxLength - 3));

                // If the first and last segments alone leave no room, the same tail fallback is
                // used.
                int fixedLength = matches.Groups[1].Length + matches.Groups[3].Length + 2;
                if (fixedLength > maxLength - 3)
                    return "..." + path.Substring(path.Length - (maxLength - 3));

                int availableLength = maxLength - fixedLength - 3;

                string[] pathParts = Regex.Split(matches.Groups[2].Value, @"[/\\]+");
                var midpoint = pathParts.Length / 2;

                // Parts are sorted farthest-from-midpoint first, with longer parts first among
                // equal distances, so removing from the end of the list discards the middle parts,
                // and the shorter ones among them, first.
                var parts =
                    (from p in pathParts.Select((part, i) => new { Part = part, Index = i, Distance = Math.Abs(i - midpoint) })
                     orderby p.Distance descending,
                             p.Part.Length descending
                     select p).ToList();

                // Counts the kept parts plus one separator between each pair.
                Func<int> lengthOfParts = () => parts.Sum(p => p.Part.Length) + parts.Count - 1;
                while (parts.Count > 0 && lengthOfParts() > availableLength)
                    parts.RemoveAt(parts.Count - 1);

                if (parts.Count == 0)
                    return matches.Groups[1].Value + "..." + matches.Groups[3].Value;

                var sb = new StringBuilder(matches.Groups[1].Value, maxLength);
                // The first '/' or '\' found in the path is reused as the join separator.
                string separator = path[path.IndexOfAny("/\\".ToCharArray())].ToString();

                // part1 is the unbroken run of kept parts from index 0 and part2 is everything
                // after the first gap. With parts a,b,c,d,e where c and d were dropped, this
                // yields first + "a/b/.../e" + last.
                var part1 = (from p in parts orderby p.Index select p).TakeWhile((p, i) => p.Index == i).Select(p => p.Part).ToList();
                var part2 = (from p in parts orderby p.Index select p).SkipWhile((p, i) => p.Index == i).Select(p => p.Part).ToList();
                
                sb.Append(string.Join(separator, part1));
                if (part1.Count > 0)
                    sb.Append(separator);
                sb.Append("...");
                if(part2.Count > 0)
                    sb.Append(separator);
                sb.Append(string.Join(separator, part2));
                sb.Append(matches.Groups[3].Value);

                return sb.ToString();
                

            }
            catch
            {
                // Any exception yields at most the first character of the path.
                return path.Substring(0, Math.Min(maxLength, 1));
            }
        }

        /// <summary>
        /// Built once on first use and shared by all instances.
        /// </summary>
        private static readonly Lazy<Regex> GetPathPartRegex = new Lazy<Regex>(() => new Regex(@"^(?<1>[^/\\]*[/\\]+)(?<2>.+)(?<3>[/\\]+[^/\\]*)$", RegexOptions.ExplicitCapture | RegexOptions.Compiled));
    }
}
