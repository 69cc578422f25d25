/*
 * Renders pieces of an extension's description through a TextWriter, either as HTML or as plain
 * text. Hilite wraps its content in a "hilite" span after trimming the text to 50 characters, and
 * ListHilite feeds it a comma-joined list. TextNode HTML-encodes literal text. VariableNode
 * encodes a variable reference and adds a "variable" span only when the caller's support code
 * covers that variable's style. The undecorated path writes no markup, and in the two leaf nodes
 * it also skips encoding.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using static Privobex.BuildMaster.Data.Domains;

namespace Privobex.BuildMaster.Extensibility
{
    public class Hilite : ExtensionComponentDescriptionNode
    {
        public Hilite(string text)
            : base(ShortenText(text))
        {
        }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            writer.Write("<span class=\"hilite\">");
            this.RenderContent(writer, variableSupportCode);
            writer.Write("</span>");
        }

        internal sealed override void RenderUndecorated(TextWriter writer)
        {
            this.RenderContentUndecorated(writer);
        }

        /// <summary>
        /// Text of 50 characters or fewer, or null/empty, is returned unchanged; longer text keeps
        /// its first 47 characters plus "...", so a 60-character string becomes exactly 50.
        /// </summary>
        private static string ShortenText(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= 50)
                return text;
            else
                return text.Substring(0, 47) + "...";
        }
    }
    public class ListHilite : Hilite
    {
        /// <summary>
        /// A null list is treated as empty, so the base receives ""; ["a", "b"] becomes "a, b".
        /// </summary>
        public ListHilite(IEnumerable<string> texts)
            : base(string.Join(", ", texts ?? Enumerable.Empty<string>()))
        {
        }
    }
    internal sealed class TextNode : ExtensionComponentDescriptionNode
    {
        public TextNode(string text)
        {
            // Null is stored as empty so both render methods can write Text without a null check.
            this.Text = text ?? string.Empty;
        }

        public string Text { get; private set; }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            writer.Write(HttpUtility.HtmlEncode(this.Text));
        }

        internal override void RenderUndecorated(TextWriter writer)
        {
            writer.Write(this.Text);
        }
    }
    internal sealed class VariableNode : ExtensionComponentDescriptionNode
    {
        public VariableNode(string text)
        {
            this.Text = text ?? string.Empty;
            // A leading '%' marks the legacy variable style; empty text is never legacy.
            this.IsLegacy = (this.Text.Length > 0 && this.Text[0] == '%');
        }

        public string Text { get; private set; }
        public bool IsLegacy { get; private set; }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            // The span is added for All, for a non-legacy variable under New, or for a legacy one
            // under Old; "%REL%" under New gets no span but is still encoded.
            bool renderHtml = (variableSupportCode == VariableSupportCodes.All || (!this.IsLegacy && variableSupportCode == VariableSupportCodes.New) || (this.IsLegacy && variableSupportCode == VariableSupportCodes.Old));

            if (renderHtml)
                writer.Write("<span class=\"variable\">");

            writer.Write(HttpUtility.HtmlEncode(this.Text));

            if (renderHtml)
                writer.Write("</span>");
        }

        internal override void RenderUndecorated(TextWriter writer)
        {
            writer.Write(this.Text);
        }
    }
}
