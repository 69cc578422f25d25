/*
 * Renders a stylesheet resource as a self-closing link element whose href is the resource path
 * resolved through its manager.
 */
using System;
using System.Web.UI;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// A ClientScript representing a Stylesheet.
    /// </summary>
    public sealed class StylesheetResource : ClientResource
    {
        protected internal override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/css");
            writer.AddAttribute(HtmlTextWriterAttribute.Rel, "stylesheet");
            // Resolution throws unless ResourceManager has been set, which happens only when the
            // manager adds this resource.
            writer.AddAttribute(HtmlTextWriterAttribute.Href, this.ResolveClientUrl(this.ResourcePath));
            writer.RenderBeginTag(HtmlTextWriterTag.Link);
            writer.RenderEndTag();
        }
    }
}
