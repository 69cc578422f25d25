using System.Web;
using System.Web.UI;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// A client resource representing a Javascript file.
    /// </summary>
    public sealed class JavaScriptResource : ClientResource
    {
        protected internal override void Render(HtmlTextWriter writer)
        {
            // The resolved URL is HTML-encoded so quotes or ampersands cannot break out of the src
            // attribute.
            writer.WriteLine("<script type=\"text/javascript\" src=\"{0}\"></script>", HttpUtility.HtmlEncode(this.ResolveClientUrl(this.ResourcePath)));
        }
    }
}
