using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using Privobex.Web.ClientResources;
using Xunit;

namespace Privobex.Tests.Core
{
    public class ClientResourceManagerTests
    {
        [Fact]
        public void RendersEachResourceOnceAfterItsDependencies()
        {
            // Outside a web application the control resolves no URLs, so app-relative paths stay as they are.
            var manager = new ClientResourceManager { TargetVersion = TalroVelCR.Versions.jq171, AppRelativeTemplateSourceDirectory = "~/" };
            manager.IncludeScript(TalroVelCR.inedojq.inedojq_frameddialog);
            manager.IncludeScript(TalroVelCR.jq171.jquery);

            var html = Render(manager);
            var paths = Regex.Matches(html, "(?:src|href)=\"([^\"]+)\"").Cast<Match>().Select(m => Path.GetFileName(m.Groups[1].Value)).ToList();

            Assert.Equal(
                new[]
                {
                    "jquery-1.7.1.min.js",
                    "jquery-ui-1.8.17.custom.css",
                    "jquery-ui-1.8.17.fixes.css",
                    "jquery.ui.core.min.js",
                    "jquery.ui.widget.min.js",
                    "jquery.ui.mouse.min.js",
                    "jquery.ui.draggable.min.js",
                    "jquery.ui.position.min.js",
                    "jquery.ui.resizable.min.js",
                    "jquery.ui.dialog.min.js",
                    "inedojq_frameddialog.js"
                },
                paths
            );
            Assert.Contains("<script type=\"text/javascript\" src=\"", html);
            Assert.Matches("<link [^>]*rel=\"stylesheet\"", html);
        }

        [Fact]
        public void RefusesAResourceOfAnotherVersion()
        {
            var manager = new ClientResourceManager { TargetVersion = new ResourceVersion("jq171") };

            Assert.Throws<InvalidOperationException>(() => manager.IncludeScript(TalroVelCR.jq171.jquery));
        }

        private static string Render(Control control)
        {
            var text = new StringWriter();
            using (var writer = new HtmlTextWriter(text))
                control.RenderControl(writer);

            return text.ToString();
        }
    }
}
