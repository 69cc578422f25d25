/*
 * Builds descriptions from mixed content that can be written either as plain text or as HTML.
 * RichDescription keeps a list of objects and, when written, turns them into IRichDescriptionNode
 * values: nodes are used as they are, strings and other values become StandardText, and sequences
 * are flattened. StandardText tries to parse its text as a processed string and writes the parsed
 * fragments one by one, falling back to the raw text; in HTML, text is encoded and variables,
 * function calls and arrays are marked with spans. The Hilite types wrap their output in a
 * "hilite" span in HTML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using Privobex.ExecutionEngine.Variables;
using Privobex.IO;

namespace Privobex.Documentation
{
    /// <summary>
    /// Shows a directory, or a root joined with a relative directory, as highlighted text,
    /// shortening long paths to roughly 80 characters before they reach the StandardText base.
    /// </summary>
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

        public override void WriteHtml(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.Write("<span class=\"hilite\">");
            this.WriteInnerHtml(writer);
            writer.Write("</span>");
        }
        public override void WritePlainText(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            this.WriteInnerPlainText(writer);
        }

        /// <summary>
        /// Shortens a path by repeatedly removing its middle part and estimating the new length as
        /// the old one minus that part's length plus three for "...", until the estimate fits or no
        /// parts remain; the remaining parts are then rejoined with "..." inserted after the first
        /// Count/2+1 of them. For example, with maxLength 24, "C:\src\app\generated\obj\bin" (28
        /// chars) loses "generated" (28-9+3 = 22, which fits) and becomes "C:\src\app\...\obj\bin".
        /// </summary>
        private static string BuildShortPath(string fullPath, int maxLength = 80)
        {
            // Null, empty and already short paths are returned unchanged.
            if (string.IsNullOrEmpty(fullPath) || fullPath.Length <= maxLength)
                return fullPath;

            try
            {
                // this code contains mixed support for Unix and Windows paths
                var parts = fullPath.Split('/', '\\').ToList();
                int length = fullPath.Length;
                string separator = "\\";
                // Slashes are used to rejoin only when the path has '/' and no '\'; mixed or
                // backslash-only paths are rejoined with '\'.
                if (fullPath.IndexOf('/') >= 0 && fullPath.IndexOf('\\') < 0)
                    separator = "/";

                while (parts.Count > 0 && length > maxLength)
                {
                    int index = parts.Count / 2;
                    int itemLength = parts[index].Length;

                    parts.RemoveAt(index);
                    length -= (itemLength - 3); // 3 because of the '...'
                }

                if (parts.Count > 0)
                {
                    int index = parts.Count / 2;
                    var first = string.Join(separator, parts.Take(index + 1));
                    var rest = string.Join(separator, parts.Skip(index + 1));
                    // When one side joins to an empty string, only one separator is written,
                    // between "..." and the other side.
                    if (string.IsNullOrEmpty(first))
                        return "..." + separator + rest;
                    else if (string.IsNullOrEmpty(rest))
                        return first + separator + "...";
                    else
                        return first + separator + "..." + separator + rest;
                }
            }
            catch
            {
            }

            // Reached when every part was removed or an exception was swallowed; the full path is
            // then returned as is.
            return fullPath;
        }
        /// <summary>
        /// Joins the root and relative directory with PathEx.Combine, treating null as empty; an
        /// empty result is shown as "$WorkingDirectory".
        /// </summary>
        private static string BuildFullPath(string rootDirectory, string path)
        {
            path = PathEx.Combine(rootDirectory?.StartsWith("~\\") == true || rootDirectory?.StartsWith("~/") == true || rootDirectory?.StartsWith("$") == true ? rootDirectory : rootDirectory ?? string.Empty, path ?? string.Empty);
            return string.IsNullOrEmpty(path) ? "$WorkingDirectory" : path;
        }
    }
    /// <summary>
    /// Pairs a short description, which is never null (an empty one replaces null), with an
    /// optional long one that may stay null.
    /// </summary>
    public sealed class ExtendedRichDescription
    {
        public ExtendedRichDescription(RichDescription shortDescription)
        {
            this.ShortDescription = shortDescription ?? new RichDescription();
        }
        public ExtendedRichDescription(RichDescription shortDescription, RichDescription longDescription)
        {
            this.ShortDescription = shortDescription ?? new RichDescription();
            this.LongDescription = longDescription;
        }

        public RichDescription ShortDescription { get; }
        public RichDescription LongDescription { get; }

        /// <summary>
        /// Writes the short description as plain text and, only when a long one exists, a line
        /// break followed by the long one.
        /// </summary>
        public override string ToString()
        {
            var writer = new System.IO.StringWriter();
            this.ShortDescription.WritePlainText(writer);
            if (this.LongDescription != null)
            {
                writer.WriteLine();
                this.LongDescription.WritePlainText(writer);
            }

            return writer.ToString();
        }
    }
    /// <summary>
    /// Writes its text, parsed as StandardText does, inside a "hilite" span in HTML and unchanged
    /// in plain text.
    /// </summary>
    public sealed class Hilite : StandardText
    {
        public Hilite(string text)
            : base(text)
        {
        }

        public override void WriteHtml(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.Write("<span class=\"hilite\">");
            this.WriteInnerHtml(writer);
            writer.Write("</span>");
        }
        public override void WritePlainText(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            this.WriteInnerPlainText(writer);
        }
    }
    /// <summary>
    /// Writes values separated by ", ": values that are IRichDescriptionNode write themselves,
    /// others write their ToString (HTML-encoded in HTML), and null values write nothing but still
    /// get a separator. Unlike the other Hilite types it adds no span of its own.
    /// </summary>
    public sealed class ListHilite : IRichDescriptionNode
    {
        public ListHilite(IEnumerable<object> values)
        {
            // The sequence is kept as given and enumerated again on every write.
            this.values = values ?? Enumerable.Empty<object>();
        }
        /// <summary>
        /// The cast makes this call the sequence constructor instead of this one.
        /// </summary>
        public ListHilite(params object[] values)
            : this((IEnumerable<object>)values)
        {
        }

        public void WriteHtml(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            bool first = true;
            foreach (var value in this.values)
            {
                if (!first)
                    writer.Write(", ");
                else
                    first = false;

                var node = value as IRichDescriptionNode;
                if (node != null)
                    node.WriteHtml(writer);
                else
                    WebUtility.HtmlEncode(value?.ToString() ?? string.Empty, writer);
            }
        }
        public void WritePlainText(System.IO.TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            bool first = true;
            foreach (var value in this.values)
            {
                if (!first)
                    writer.Write(", ");
                else
                    first = false;

                var node = value as IRichDescriptionNode;
                if (node != null)
                    node.WritePlainText(writer);
                else
                    writer.Write(value?.ToString() ?? string.Empty);
            }
        }

        private readonly IEnumerable<object> values;
    }
    /// <summary>
    /// Describes include and exclude masks as an English phrase. For includes "*.dll", "*.exe",
    /// "*.pdb" and exclude "obj" it writes "*.dll, *.exe, or *.pdb except obj"; in HTML the whole
    /// phrase sits in one "hilite" span.
    /// </summary>
    public sealed class MaskHilite : IRichDescriptionNode
    {
        private readonly StandardText[] includes;
        private readonly StandardText[] excludes;

        public MaskHilite(IEnumerable<string> includes, IEnumerable<string> excludes)
        {
            // Each mask becomes StandardText, so it is cut to 80 characters and parsed for
            // variables when written.
            this.includes = (includes ?? Enumerable.Empty<string>()).Select(s => new StandardText(s)).ToArray();
            this.excludes = (excludes ?? Enumerable.Empty<string>()).Select(s => new StandardText(s)).ToArray();
        }
        public MaskHilite(string[] includes, string[] excludes)
            : this((IEnumerable<string>)includes, (IEnumerable<string>)excludes)
        {
        }

        public void WritePlainText(TextWriter writer)
        {
            this.Write(writer, t => t.WritePlainText(writer));
        }
        public void WriteHtml(TextWriter writer)
        {
            writer.Write("<span class=\"hilite\">");
            this.Write(writer, t => t.WriteHtml(writer));
            writer.Write("</span>");
        }

        private void Write(TextWriter writer, Action<StandardText> writeMethod)
        {
            // With no includes the phrase starts with "top-level items", so excludes alone read as
            // "top-level items except ...".
            if (this.includes.Length == 0)
            {
                writer.Write("top-level items");
            }
            else if (this.includes.Length == 1)
            {
                writeMethod(this.includes[0]);
            }
            else if (this.includes.Length == 2)
            {
                writeMethod(this.includes[0]);
                writer.Write(" or ");
                writeMethod(this.includes[1]);
            }
            else
            {
                // Three or more items: each but the last is followed by ", ", then "or " precedes
                // the last.
                for (int i = 0; i < this.includes.Length - 1; i++)
                {
                    writeMethod(this.includes[i]);
                    writer.Write(", ");
                }

                writer.Write("or ");
                writeMethod(this.includes[this.includes.Length - 1]);
            }

            if (this.excludes.Length > 0)
            {
                writer.Write(" except ");
                if (this.excludes.Length == 1)
                {
                    writeMethod(this.excludes[0]);
                }
                else if (this.excludes.Length == 2)
                {
                    writeMethod(this.excludes[0]);
                    writer.Write(" or ");
                    writeMethod(this.excludes[1]);
                }
                else
                {
                    for (int i = 0; i < this.excludes.Length - 1; i++)
                    {
                        writeMethod(this.excludes[i]);
                        writer.Write(", ");
                    }

                    writer.Write("or ");
                    writeMethod(this.excludes[this.excludes.Length - 1]);
                }
            }
        }
    }
    /// <summary>
    /// Holds description content in the order appended; nothing is converted until the description
    /// is written.
    /// </summary>
    public sealed class RichDescription
    {
        private List<object> content = new List<object>();

        public RichDescription()
        {
        }
        public RichDescription(object content)
        {
            if (content != null)
                this.content.Add(content);
        }
        /// <summary>
        /// Elements of the array are added one by one; a null array adds nothing, and null elements
        /// are kept but produce no output when written.
        /// </summary>
        public RichDescription(params object[] content)
        {
            this.content.AddRange(content ?? new object[0]);
        }

        public void AppendContent(object content)
        {
            if (content != null)
                this.content.Add(content);
        }
        public void AppendContent(params object[] content)
        {
            this.content.AddRange(content ?? new object[0]);
        }

        public void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Unwrap receives the list itself, which is a sequence, so each appended item is
            // unwrapped in turn.
            foreach (var node in Unwrap(this.content))
            {
                node.WritePlainText(writer);
            }
        }
        public void WriteHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            foreach (var node in Unwrap(this.content))
            {
                node.WriteHtml(writer);
            }
        }
        public override string ToString()
        {
            var writer = new System.IO.StringWriter();
            this.WritePlainText(writer);
            return writer.ToString();
        }
        public string ToHtml()
        {
            var writer = new System.IO.StringWriter();
            this.WriteHtml(writer);
            return writer.ToString();
        }

        /// <summary>
        /// Turns content into nodes lazily, depth first. The string check comes before the
        /// IEnumerable check because a string is a sequence of characters and would otherwise be
        /// written as one StandardText per character. For content "Copy ", a Hilite, a string array
        /// {"a", "b"} and 5 it yields StandardText("Copy "), the Hilite, StandardText("a"),
        /// StandardText("b") and StandardText("5").
        /// </summary>
        private static IEnumerable<IRichDescriptionNode> Unwrap(object content)
        {
            if (content == null)
                yield break;

            var node = content as IRichDescriptionNode;
            if (node != null)
            {
                yield return node;
                yield break;
            }

            var text = content as string;
            if (text != null)
            {
                yield return new StandardText(text);
                yield break;
            }

            var enumerable = content as IEnumerable;
            if (enumerable != null)
            {
                foreach (var innerContent in enumerable)
                {
                    foreach (var innerNode in Unwrap(innerContent))
                    {
                        yield return innerNode;
                    }
                }
            }
            else
            {
                yield return new StandardText(content.ToString());
            }
        }
    }
    /// <summary>
    /// Text that may contain variable references; it is parsed on every write, and output falls
    /// back to the raw text when parsing fails.
    /// </summary>
    public class StandardText : IRichDescriptionNode
    {
        public StandardText(string text)
        {
            string s = text ?? string.Empty;
            // Text longer than 80 characters keeps only its first 80, before any parsing.
            if (s.Length > 80)
                s = s.Substring(0, 80);

            this.Text = s;
        }

        public string Text { get; }

        public virtual void WritePlainText(TextWriter writer)
        {
            WriteInnerPlainText(writer);
        }
        public virtual void WriteHtml(TextWriter writer)
        {
            WriteInnerHtml(writer);
        }

        /// <summary>
        /// Writes each parsed fragment through the private fragment writer; if parsing failed, the
        /// stored text is written unchanged.
        /// </summary>
        protected virtual void WriteInnerPlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            var parsed = this.TryParseText();
            if (parsed != null)
            {
                foreach (var value in parsed.Values)
                {
                    this.WritePlainText(value, writer);
                }
            }
            else
            {
                writer.Write(Text);
            }
        }
        /// <summary>
        /// Same as the plain-text path, but fragments are written as HTML and unparsed text is
        /// HTML-encoded.
        /// </summary>
        protected virtual void WriteInnerHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            var parsed = this.TryParseText();
            if (parsed != null)
            {
                foreach (var value in parsed.Values)
                {
                    this.WriteHtml(value, writer);
                }
            }
            else
            {
                WebUtility.HtmlEncode(this.Text, writer);
            }
        }

        /// <summary>
        /// Any exception from ProcessedString.Parse is treated as text with no variables, signalled
        /// by null.
        /// </summary>
        private ProcessedString TryParseText()
        {
            try
            {
                return ProcessedString.Parse(this.Text);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Writes a fragment back in source-like form: literals as their text, variables by name,
        /// indexed values as value[index], map entries as the map followed directly by the key,
        /// function calls as name(args) and arrays as @(items), recursing into nested fragments.
        /// </summary>
        private void WritePlainText(TextValueFragment value, TextWriter writer)
        {
            var literal = value as LiteralTextValue;
            if (literal != null)
            {
                writer.Write(literal.Text);
                return;
            }

            var variable = value as VariableTextValue;
            if (variable != null)
            {
                writer.Write(variable.VariableName);
                return;
            }

            var index = value as IndexedTextValue;
            if (index != null)
            {
                this.WritePlainText(index.Value, writer);
                writer.Write('[');
                this.WritePlainText(index.Index, writer);
                writer.Write(']');
                return;
            }

            var member = value as MapKeyTextValue;
            if (member != null)
            {
                this.WritePlainText(member.Map, writer);
                writer.Write(member.Key);
            }

            var function = value as FunctionTextValue;
            if (function != null)
            {
                writer.Write(function.FunctionName);
                writer.Write('(');
                bool first = true;
                foreach (var arg in function.Arguments)
                {
                    if (!first)
                        writer.Write(", ");
                    else
                        first = false;

                    this.WritePlainText(arg, writer);
                }
                writer.Write(')');
                return;
            }

            var array = value as ArrayTextValue;
            if (array != null)
            {
                writer.Write("@(");
                bool first = true;
                foreach (var item in array.Items)
                {
                    if (!first)
                        writer.Write(", ");
                    else
                        first = false;

                    this.WritePlainText(item, writer);
                }
                writer.Write(')');
                return;
            }
        }
        /// <summary>
        /// Writes fragments as HTML: literal text is encoded, while variable names and the
        /// delimiters of function calls and arrays are wrapped in "variable" spans; arguments and
        /// items recurse, so nested parts get their own spans.
        /// </summary>
        private void WriteHtml(TextValueFragment value, TextWriter writer)
        {
            var literal = value as LiteralTextValue;
            if (literal != null)
            {
                writer.Write(WebUtility.HtmlEncode(literal.Text));
                return;
            }

            var variable = value as VariableTextValue;
            if (variable != null)
            {

                writer.Write("<span class=\"variable\">");
                writer.Write(WebUtility.HtmlEncode(variable.VariableName.ToString()));
                writer.Write("</span>");
                return;
            }

            var function = value as FunctionTextValue;
            if (function != null)
            {
                // Only the name with its opening parenthesis is in the span; the arguments are
                // written between spans.
                writer.Write("<span class=\"variable\">");
                writer.Write(WebUtility.HtmlEncode(function.FunctionName.ToString()));
                writer.Write('(');
                writer.Write("</span>");

                bool first = true;
                foreach (var arg in function.Arguments)
                {
                    if (!first)
                        writer.Write(", ");
                    else
                        first = false;

                    this.WriteHtml(arg, writer);
                }

                writer.Write("<span class=\"variable\">");
                writer.Write(')');
                writer.Write("</span>");
                return;
            }

            var array = value as ArrayTextValue;
            if (array != null)
            {
                writer.Write("<span class=\"variable\">");
                writer.Write("@(");
                writer.Write("</span>");

                bool first = true;
                foreach (var item in array.Items)
                {
                    if (!first)
                        writer.Write(", ");
                    else
                        first = false;

                    this.WriteHtml(item, writer);
                }

                writer.Write("<span class=\"variable\">");

                writer.Write(')');
                writer.Write("</span>");
                return;
            }
        }
    }
    /// <summary>
    /// Writes text exactly as given, without parsing for variables and without the 80-character
    /// cut; HTML output is only encoded. Null becomes empty text.
    /// </summary>
    public sealed class UnprocessedText : IRichDescriptionNode
    {
        private readonly string text;

        public UnprocessedText(string text)
        {
            this.text = text ?? string.Empty;
        }

        public void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.Write(this.text);
        }
        public void WriteHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            WebUtility.HtmlEncode(this.text, writer);
        }
    }
}
