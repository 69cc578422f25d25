using System;
using System.IO;
using System.Net;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Represents unprocessed text, which is HTML-encoded in the HTML representation
    /// and copied verbatim in the plain-text representation.
    /// </summary>
    public sealed class UnprocessedText : IRichDescriptionNode
    {
        private readonly string text;

        /// <summary>
        /// Initializes a new instance of the UnprocessedText class with the specified text.
        /// </summary>
        /// <param name="text">Text content of the node.</param>
        public UnprocessedText(string text)
        {
            // Null text is written as empty text.
            this.text = text ?? string.Empty;
        }

        /// <summary>
        /// Writes the plain text representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.Write(this.text);
        }
        /// <summary>
        /// Writes the HTML representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WriteHtml(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Always encoded, so markup in the text is displayed literally, never interpreted.
            WebUtility.HtmlEncode(this.text, writer);
        }
    }
}
