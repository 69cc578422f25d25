/*
 * Builds a tree of description nodes that render as HTML or as plain text. Content objects are
 * expanded by ActionDescription.ExpandContent into child nodes. Render HTML-encodes text and may
 * wrap variables in a styled span, while RenderUndecorated writes raw text. Whether a variable
 * gets its span depends on whether it is legacy and on the support code passed down through
 * rendering.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Abstract base class for an action description node.
    /// </summary>
    /// <remarks>
    /// This abstract class holds a list of child <see cref="ActionDescriptionNode"/> objects;
    /// when the <see cref="AppendContent(object)"/> method is called,
    /// the object is converted into a flat list of strongly typed <see cref="ActionDescriptionNode"/> objects
    /// and added to the list.
    /// </remarks>
    public abstract class ActionDescriptionNode
    {
        /// <summary>
        /// Stays null until content is first added; both content-rendering methods check for this.
        /// </summary>
        private List<ActionDescriptionNode> nodes;

        internal ActionDescriptionNode()
        {
        }
        internal ActionDescriptionNode(object content)
            : this()
        {
            this.nodes = ActionDescription.ExpandContent(content).ToList();
        }
        /// <summary>
        /// Casting the array to object sends the call to the single-object constructor instead of
        /// back into this one, so the whole array is expanded as one piece of content.
        /// </summary>
        internal ActionDescriptionNode(params object[] content)
            : this((object)content)
        {
        }

        protected void AppendContent(object content)
        {
            // The first append builds the list. Later appends add to it, keeping earlier nodes in
            // order.
            if (this.nodes == null)
                this.nodes = ActionDescription.ExpandContent(content).ToList();
            else
                this.nodes.AddRange(ActionDescription.ExpandContent(content));
        }
        protected void AppendContent(params object[] content)
        {
            // The cast selects the object overload, so this call does not recurse into itself.
            this.AppendContent((object)content);
        }

        internal abstract void Render(TextWriter writer, string variableSupportCode);
        internal abstract void RenderUndecorated(TextWriter writer);
        /// <summary>
        /// All children receive the same support code, so the choice of which variables get
        /// highlighted holds through the whole tree.
        /// </summary>
        internal void RenderContent(TextWriter writer, string variableSupportCode)
        {
            if (this.nodes == null || this.nodes.Count == 0)
                return;

            foreach (var node in this.nodes)
                node.Render(writer, variableSupportCode);
        }
        internal void RenderContentUndecorated(TextWriter writer)
        {
            if (this.nodes == null || this.nodes.Count == 0)
                return;

            foreach (var node in this.nodes)
                node.RenderUndecorated(writer);
        }
    }

    internal sealed class TextNode : ActionDescriptionNode
    {
        public string Text { get; private set; }
        public TextNode(string text)
        {
            // Null text becomes empty, so rendering never writes null.
            this.Text = text ?? string.Empty;
        }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            writer.Write(HttpUtility.HtmlEncode(this.Text));
        }
        internal override void RenderUndecorated(TextWriter writer)
        {
            writer.Write(this.Text);
        }
    }

    internal sealed class VariableNode : ActionDescriptionNode
    {
        public string Text { get; private set; }
        public bool IsLegacy { get; private set; }

        public VariableNode(string text)
        {
            this.Text = text ?? string.Empty;
            // For example, "%ABC%" is legacy and "$Var" is not. Empty text is never legacy because
            // of the length check.
            this.IsLegacy = this.Text.Length > 0 && this.Text[0] == '%';
        }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            // Code All highlights every variable, New highlights only non-legacy ones and Old only
            // legacy ones. Any other code highlights none, though the text is still written
            // encoded.
            bool addedContext =
                variableSupportCode == Data.Domains.VariableSupportCodes.All
                || (!this.IsLegacy && variableSupportCode == Data.Domains.VariableSupportCodes.New)
                || (this.IsLegacy && variableSupportCode == Data.Domains.VariableSupportCodes.Old);

            if (addedContext)
            {
                writer.Write("<span class=\"variable\">");
            }
            writer.Write(HttpUtility.HtmlEncode(this.Text));
            if (addedContext)
            {
                writer.Write("</span>");
            }
        }
        internal override void RenderUndecorated(TextWriter writer)
        {
            writer.Write(this.Text);
        }
    }
}
