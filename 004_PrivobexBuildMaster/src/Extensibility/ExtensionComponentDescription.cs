/*
 * Builds a description of an extension component as a flat list of nodes and renders it either as
 * HTML or as plain text. Content given to the constructors or to AppendContent goes through
 * ExpandContent, which flattens nested collections and uses ParseText to split strings into
 * literal text nodes and variable nodes. ToHtml asks each node to Render with a caller-supplied
 * code, while ToString uses RenderUndecorated. Nodes such as ApplicationHilite can hold child
 * nodes of their own, built through the same expansion, and render them inside their own markup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.Collections;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Web;
using Privobex.BuildMaster.Web.Controls.Extensions;

namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// Descibes a BuildMaster extension component so that the BuildMaster website can display an HTML description.
    /// </summary>
    public class ExtensionComponentDescription
    {
        /// <summary>
        /// Matches a $ followed either by a braced name that stays on one line, such as ${Build
        /// Number}, or by a run of letters, digits and underscores, such as $Src.
        /// </summary>
        private static readonly Regex VariableRegex = new Regex(@"\$({[^\r\n}]+}|[a-zA-Z0-9_]+)", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
        /// <summary>
        /// Matches the older %name% form: a % not followed by another %, then one or more
        /// characters with no parentheses, line breaks or %, then a closing %.
        /// </summary>
        private static readonly Regex OldVariableRegex = new Regex(@"%(?!%)[^\(\)\r\n%]+%", RegexOptions.ExplicitCapture | RegexOptions.Compiled);
        /// <summary>
        /// Lazily splits text into TextNode and VariableNode runs, so "Copy $Src to %Dest%" yields
        /// text "Copy ", variable "$Src", text " to " and variable "%Dest%". Null or empty text
        /// yields nothing.
        /// </summary>
        internal static IEnumerable<ExtensionComponentDescriptionNode> ParseText(string text)
        {
            if (string.IsNullOrEmpty(text))
                yield break;

            // Old-style matches are kept only when they overlap no $ match, so "%a$b%" yields text
            // "%a", variable "$b" and text "%". Each regex's own matches never overlap, so the
            // merged list doesn't either, and sorting by index lets the loop walk the text once
            // from left to right.
            var matches = VariableRegex.Matches(text).Cast<Match>()
                .Concat(from Match o in OldVariableRegex.Matches(text).Cast<Match>()
                        where VariableRegex.Matches(text).Cast<Match>().All(n => IsCompatible(o, n))
                        select o)
                .OrderBy(m => m.Index);

            // index marks the first character not yet emitted; any text between two matches
            // becomes a TextNode.
            int index = 0;
            foreach (var match in matches)
            {
                if (match.Index > index)
                    yield return new TextNode(text.Substring(index, match.Index - index));

                yield return new VariableNode(match.Value);

                index = match.Index + match.Length;
            }

            // Emits the tail after the last match, or the whole text when nothing matched.
            if (index < text.Length)
                yield return new TextNode(text.Substring(index, text.Length - index));
        }

        /// <summary>
        /// Turns any supported content into nodes: null gives none, a node is kept as it is, and
        /// any other object falls back to parsing its ToString() text.
        /// </summary>
        internal static IEnumerable<ExtensionComponentDescriptionNode> ExpandContent(object content)
        {
            if (content == null)
                return Enumerable.Empty<ExtensionComponentDescriptionNode>();

            // Strings are tested before IEnumerable because a string is itself enumerable;
            // otherwise each character would be parsed on its own and no variable could ever
            // match.
            var c1 = content as string;
            if (c1 != null)
                return ParseText(c1);

            var c2 = content as ExtensionComponentDescriptionNode;
            if (c2 != null)
                return Enumerable.Repeat(c2, 1);

            // Collections, including the params arrays passed in by the constructors and
            // AppendContent, are flattened recursively, so nested arrays of strings and nodes
            // become one ordered sequence.
            var c3 = content as IEnumerable;
            if (c3 != null)
                return c3.Cast<object>().SelectMany(ExpandContent);

            return ParseText(content.ToString());
        }
        /// <summary>
        /// True when the two matches share no characters, that is, when one ends at or before the
        /// point where the other begins.
        /// </summary>
        private static bool IsCompatible(Match oldMatch, Match newMatch)
        {
            return (oldMatch.Index + oldMatch.Length) <= newMatch.Index || oldMatch.Index >= (newMatch.Index + newMatch.Length);
        }

        /// <summary>
        /// Stays null after the parameterless constructor until AppendContent is called; ToHtml and
        /// ToString treat null and empty alike.
        /// </summary>
        private List<ExtensionComponentDescriptionNode> nodes;
        public ExtensionComponentDescription()
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="content">The description content.</param>
        public ExtensionComponentDescription(object content)
        {
            // ToList runs the lazy parse once here, so later renders reuse the same nodes.
            this.nodes = ExpandContent(content).ToList();
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="content">The description content.</param>
        public ExtensionComponentDescription(params object[] content)
            : this((object)content)
        {
        }

        /// <summary>
        /// Adds to the end of the existing nodes, creating the list on first use.
        /// </summary>
        public void AppendContent(object content)
        {
            if (this.nodes == null)
                this.nodes = ExpandContent(content).ToList();
            else
                this.nodes.AddRange(ExpandContent(content));
        }
        public void AppendContent(params object[] content)
        {
            // The cast to object picks the single-argument overload instead of calling this one
            // again, and the array then reaches ExpandContent's collection branch.
            this.AppendContent((object)content);
        }
        /// <summary>
        /// Concatenates each node's HTML in list order, handing variableSupportCode unchanged to
        /// every node's Render. Returns an empty string when there is no content.
        /// </summary>
        public string ToHtml(string variableSupportCode)
        {
            if (this.nodes == null || this.nodes.Count == 0)
                return string.Empty;

            using (var writer = new StringWriter())
            {
                foreach (var node in nodes)
                    node.Render(writer, variableSupportCode);
                return writer.ToString();
            }
        }
        /// <summary>
        /// Returns an undecorated representation of the description for display in tooltips and lists.
        /// </summary>
        public override string ToString()
        {
            if (this.nodes == null || this.nodes.Count == 0)
                return string.Empty;

            using (var writer = new StringWriter())
            {
                // Uses the same order as ToHtml, but RenderUndecorated emits no markup.
                foreach (var node in nodes)
                    node.RenderUndecorated(writer);
                return writer.ToString();
            }
        }
    }
    /// <summary>
    /// Base for description elements that wrap further content. Its constructors are internal, so
    /// only this assembly can derive from it. Derived types add content through AppendContent or
    /// the content constructors and call RenderContent inside their own Render.
    /// </summary>
    public abstract class ExtensionComponentDescriptionNode
    {
        /// <summary>
        /// Child nodes built through ExtensionComponentDescription.ExpandContent; null when none
        /// were added.
        /// </summary>
        private List<ExtensionComponentDescriptionNode> nodes;

        internal abstract void Render(TextWriter writer, string variableSupportCode);
        internal abstract void RenderUndecorated(TextWriter writer);

        internal ExtensionComponentDescriptionNode()
        {
        }
        internal ExtensionComponentDescriptionNode(object content)
        {
            this.nodes = ExtensionComponentDescription.ExpandContent(content).ToList();
        }
        internal ExtensionComponentDescriptionNode(params object[] content)
            : this((object)content)
        {
        }

        protected void AppendContent(object content)
        {
            if (this.nodes == null)
                this.nodes = ExtensionComponentDescription.ExpandContent(content).ToList();
            else
                this.nodes.AddRange(ExtensionComponentDescription.ExpandContent(content));
        }
        protected void AppendContent(params object[] content)
        {
            // Same overload routing as the description's AppendContent: the cast sends the array
            // to the object overload.
            this.AppendContent((object)content);
        }

        /// <summary>
        /// Renders the children in order and writes nothing when there are none.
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
    /// <summary>
    /// Shows an application's name, as a link to its overview page when the id is known and the
    /// current user may view it, and otherwise as a span with the hilite class.
    /// </summary>
    public class ApplicationHilite : ExtensionComponentDescriptionNode
    {
        private int applicationId;
        private string applicationName;

        internal ApplicationHilite()
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicationId">The application id of the application.</param>
        /// <param name="applicationName">The name to display for the application.</param>
        public ApplicationHilite(int applicationId, string applicationName)
        {
            // Given both id and name, no lookup is made. Given only one, the other is looked up
            // and any exception is swallowed, leaving the default of id 0 or a null name. A
            // non-positive id with no name skips all lookups.
            if (applicationId > 0 && !string.IsNullOrEmpty(applicationName))
            {
                this.applicationId = applicationId;
                this.applicationName = applicationName;
            }
            else if (applicationId > 0)
            {
                // fill in applicationName from DB
                this.applicationId = applicationId;
                try
                {
                    this.applicationName = (from a in Data.StoredProcs.Applications_GetApplication(applicationId).Execute().Applications_Extended
                                            select a.Application_Name).FirstOrDefault();
                }
                catch { }
            }
            else if (!string.IsNullOrEmpty(applicationName))
            {
                // fill in applicationId from DB
                this.applicationName = applicationName;
                try
                {
                    // Name matching ignores case, and FirstOrDefault yields 0 when no application
                    // has that name.
                    this.applicationId = (from a in Data.StoredProcs.Applications_GetApplications(null, null).Execute()
                                          where string.Equals(a.Application_Name, applicationName, StringComparison.OrdinalIgnoreCase)
                                          select a.Application_Id).FirstOrDefault();
                }
                catch { }
            }

            // The display name is added as a string, so it passes through ParseText, and a $word
            // inside the name becomes a VariableNode.
            this.AppendContent(this.GetApplicationName());
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicationId">The application id of the application.</param>
        public ApplicationHilite(int applicationId)
            : this(applicationId, null)
        {
        }
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicationName">The name of the application.</param>
        public ApplicationHilite(string applicationName)
            : this(0, applicationName)
        {
        }

        internal override void Render(TextWriter writer, string variableSupportCode)
        {
            // The id alone decides the link target, so id 12 gives href "/applications/12/". A
            // non-positive id or a failed permission check falls back to the span.
            if (this.applicationId > 0 && Web.Security.WebUserContext.CanPerformTask(Web.Security.SecuredTask.Applications_ViewOverview, null, this.applicationId, null, null))
            {
                writer.Write("<a href=\"/applications/{0}/\">", this.applicationId);
                this.RenderContent(writer, variableSupportCode);
                writer.Write("</a>");
            }
            else
            {
                writer.Write("<span class=\"hilite\">");
                this.RenderContent(writer, variableSupportCode);
                writer.Write("</span>");
            }
        }
        internal override void RenderUndecorated(TextWriter writer)
        {
            this.RenderContentUndecorated(writer);
        }

        /// <summary>
        /// Picks the display text: the name if it is known, else "unknown (id: 7)" for id 7, else
        /// "unknown".
        /// </summary>
        private string GetApplicationName()
        {
            if (!string.IsNullOrEmpty(this.applicationName))
                return applicationName;
            else if (this.applicationId > 0)
                return string.Format("unknown (id: {0})", this.applicationId);
            else
                return "unknown";
        }
    }
}
