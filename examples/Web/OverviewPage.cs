using System;
using System.Web.UI;
using Privobex.Web.ClientResources;
using Privobex.Web.PageFree;

namespace Privobex.Examples.Web
{
    /// <summary>
    /// A page with no .aspx file, reached at its canonical URL, at an alternate one, and through a 301 and a 307.
    /// </summary>
    [CanonicalUrl("/overview")]
    [AlternateUrl("/start")]
    [AlternateUrl("/old-overview", AlternateUrlAttribute.RedirectTypes.Permanent)]
    [AlternateUrl("/overview-now", AlternateUrlAttribute.RedirectTypes.Temporary)]
    public sealed class OverviewPage : Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Without an .aspx file the page has no virtual path of its own, and its controls resolve "~/" against it.
            this.AppRelativeVirtualPath = this.Request.AppRelativeCurrentExecutionFilePath;

            var resources = new ClientResourceManager { TargetVersion = TalroVelCR.Versions.jq171 };
            resources.IncludeScript(TalroVelCR.jqui1817.jquery_ui_button);

            this.Controls.Add(new LiteralControl("<html>\n<head>\n"));
            this.Controls.Add(resources);
            this.Controls.Add(new LiteralControl("</head>\n<body><h1>Overview</h1></body>\n</html>"));
        }
    }
}
