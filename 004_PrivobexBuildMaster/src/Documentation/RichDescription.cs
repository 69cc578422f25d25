using System;
using System.Collections.Generic;
using System.IO;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Represents a rich description of something.
    /// </summary>
    public sealed class RichDescription
    {
        /// <summary>
        /// Holds raw content values; they are turned into nodes only when written, so the types are
        /// checked at each write.
        /// </summary>
        private List<object> content = new List<object>();

        /// <summary>
        /// Initializes a new instance of the RichDescription class.
        /// </summary>
        public RichDescription()
        {
        }
        /// <summary>
        /// Initializes a new instance of the RichDescription class with a content value.
        /// </summary>
        /// <param name="content">Content value.</param>
        public RichDescription(object content)
        {
            // A single null is ignored rather than stored.
            if (content != null)
                this.content.Add(content);
        }
        /// <summary>
        /// Initializes a new instance of the RichDescription class with multiple content values.
        /// </summary>
        /// <param name="content">Content values.</param>
        public RichDescription(params object[] content)
        {
            // A null array is treated as empty; null elements inside it are kept and produce no
            // output when written.
            this.content.AddRange(content ?? new object[0]);
        }

        /// <summary>
        /// Adds content items to the current description.
        /// </summary>
        /// <param name="content"></param>
        public void AppendContent(object content)
        {
            if (content != null)
                this.content.Add(content);
        }
        /// <summary>
        /// Adds content items to the current description.
        /// </summary>
        /// <param name="content"></param>
        public void AppendContent(params object[] content)
        {
            this.content.AddRange(content ?? new object[0]);
        }

        /// <summary>
        /// Writes the plain text representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Content is flattened on every write, so nested lists and strings render in order.
            foreach (var node in Unwrap(this.content))
                node.WritePlainText(writer);
        }
        /// <summary>
        /// Writes the HTML representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WriteHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            foreach (var node in Unwrap(this.content))
                node.WriteHtml(writer);
        }

        /// <summary>
        /// Returns the plain text representation of the current description.
        /// </summary>
        /// <returns>The plain text representation of the current description.</returns>
        public override string ToString()
        {
            var sw = new StringWriter();
            this.WritePlainText(sw);
            return sw.ToString();
        }
        /// <summary>
        /// Returns the HTML representation of the current description.
        /// </summary>
        /// <returns>The HTML representation of the current description.</returns>
        public string ToHtml()
        {
            var sw = new StringWriter();
            this.WriteHtml(sw);
            return sw.ToString();
        }

        private static IEnumerable<IRichDescriptionNode> Unwrap(object content)
        {
            // Nulls produce no output.
            if (content == null)
                yield break;

            // Node types are checked before IEnumerable because a node could also be enumerable.
            var r = content as IRichDescriptionNode;
            if (r != null)
            {
                yield return r;
                yield break;
            }

            // Strings are checked before IEnumerable so they are not split into characters.
            var s = content as string;
            if (s != null)
            {
                yield return new StandardText(s);
                yield break;
            }

            // Collections are flattened recursively in order, at any depth.
            var e = content as System.Collections.IEnumerable;
            if (e != null)
            {
                foreach (var value in e)
                    foreach (var node in Unwrap(value))
                        yield return node;
                
                yield break;
            }

            // Anything else is shown through its ToString.
            yield return new StandardText(content.ToString());
        }
    }
}
