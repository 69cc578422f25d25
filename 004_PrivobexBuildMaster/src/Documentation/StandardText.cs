using System.IO;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Represents plain text.
    /// </summary>
    public class StandardText : IRichDescriptionNode
    {
        /// <summary>
        /// Late-bound through the dynamic binder, so a member missing on the created object fails
        /// only at call time.
        /// </summary>
        private dynamic shim;

        /// <summary>
        /// Initializes a new instance of the StandardText class with the specified text.
        /// </summary>
        /// <param name="text">Text content of the node.</param>
        public StandardText(string text)
        {
            this.shim = Core49Shims.CreateStandardText(text);
        }

        /// <summary>
        /// Gets the text value of the node.
        /// </summary>
        public string Text => this.shim.Text;

        /// <summary>
        /// Writes the plain text representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public virtual void WritePlainText(TextWriter writer) => this.shim.WritePlainText(writer);
        /// <summary>
        /// Writes the HTML representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public virtual void WriteHtml(TextWriter writer) => this.shim.WriteHtml(writer);

        /// <summary>
        /// Lets subclasses write the bare text inside their own markup without going back through
        /// their own overrides.
        /// </summary>
        protected void WriteInnerPlainText(TextWriter writer) => this.shim.WritePlainText(writer);
        protected void WriteInnerHtml(TextWriter writer) => this.shim.WriteHtml(writer);
    }
}
