using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Represents a list of items displayed in a "or-list" fashion e.g. "the agent, server, or database".
    /// </summary>
    public sealed class ListHilite : IRichDescriptionNode
    {
        /// <summary>
        /// Enumerated again on every write, so a lazy sequence is re-evaluated each time it is
        /// rendered.
        /// </summary>
        private readonly IEnumerable<object> values;

        /// <summary>
        /// Initializes a new instance of the ListHilite class with a collection of values.
        /// </summary>
        /// <param name="values"></param>
        public ListHilite(IEnumerable<object> values)
        {
            // Null becomes an empty list, which writes nothing at all.
            this.values = values ?? Enumerable.Empty<object>();
        }
        /// <summary>
        /// Initializes a new instance of the ListHilite class with an array of values.
        /// </summary>
        /// <param name="values"></param>
        public ListHilite(params object[] values)
            : this((IEnumerable<object>)values)
        {
        }

        /// <summary>
        /// Writes the HTML representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WriteHtml(TextWriter writer)
        {
            if (writer == null) throw new ArgumentNullException("writer");

            // Separator is written before every item but the first, giving "a, b, c"; no "or" is
            // inserted despite the class summary.
            bool first = true;

            foreach(var value in this.values)
            {
                if (!first)
                    writer.Write(", ");
                else
                    first = false;

                // Nested description nodes render themselves; any other value is converted with
                // ToString, with null as empty text.
                var richDesc = value as IRichDescriptionNode;

                if (richDesc != null)
                    richDesc.WriteHtml(writer);
                else
                    WebUtility.HtmlEncode(value?.ToString() ?? string.Empty, writer);
            }
        }
        /// <summary>
        /// Writes the plain text representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WritePlainText(TextWriter writer)
        {
            if (writer == null) throw new ArgumentNullException("writer");

            bool first = true;

            foreach (var value in this.values)
            {
                if (!first)
                    writer.Write(", ");
                else
                    first = false;

                var richDesc = value as IRichDescriptionNode;

                if (richDesc != null)
                    richDesc.WritePlainText(writer);
                else
                    writer.Write(value?.ToString() ?? string.Empty);
            }
        }
    }
}
