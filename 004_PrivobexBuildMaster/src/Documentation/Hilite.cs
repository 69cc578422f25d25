using System;
using System.IO;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Represents highlighted text.
    /// </summary>
    public sealed class Hilite : StandardText
    {
        /// <summary>
        /// Initializes a new instance of the Hilite class with the specified text.
        /// </summary>
        /// <param name="text">Text content of the node.</param>
        public Hilite(string text) : base(text)
        {
        }

        /// <summary>
        /// Writes the HTML representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public override void WriteHtml(TextWriter writer)
        {
            // Same output as DirectoryHilite, but the text is used exactly as passed, with no path
            // building or shortening.
            if (writer == null)
                throw new ArgumentNullException("writer");

            writer.Write("<span class=\"hilite\">");

            this.WriteInnerHtml(writer);

            writer.Write("</span>");
        }

        /// <summary>
        /// Writes the plain text representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public override void WritePlainText(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Plain text carries no highlight marker; only the HTML form is wrapped in a span.
            this.WriteInnerPlainText(writer);
        }
    }
}
