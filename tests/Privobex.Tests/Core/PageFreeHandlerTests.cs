using System.IO;
using System.Web;
using Privobex.Web.Handlers;
using Privobex.Web.PageFree;
using Xunit;

namespace Privobex.Tests.Core
{
    public class PageFreeHandlerTests
    {
        // The handler's URL tables are static, so the test assembly is scanned once.
        private static readonly PageFreeHandler Handler = new PageFreeHandler(typeof(PageFreeHandlerTests).Assembly);

        [Theory]
        [InlineData("/pages/overview", typeof(OverviewPage))]
        [InlineData("/pages/old-overview", typeof(OverviewPage))]
        [InlineData("/builds/42", typeof(BuildPage))]
        [InlineData("/BUILDS/42", typeof(BuildPage))]
        public void PicksTheHandlerTypeByCanonicalAlternateAndRegexUrl(string url, System.Type expected)
        {
            Assert.IsType(expected, Handler.GetHttpHandler(new GetHandlerParams(url)));
        }

        [Theory]
        [InlineData("/pages/unknown")]
        [InlineData("/builds/42/logs")]
        [InlineData("/Pages/Overview")]
        public void ReturnsNullWhenNoUrlMatches(string url)
        {
            Assert.Null(Handler.GetHttpHandler(new GetHandlerParams(url)));
        }

        [Theory]
        [InlineData("/pages/moved-overview", 301)]
        [InlineData("/pages/temp-overview", 307)]
        public void RedirectingAlternateUrlRedirectsToTheCanonicalUrl(string url, int status)
        {
            var httpHandler = Handler.GetHttpHandler(new GetHandlerParams(url));
            var response = new HttpResponse(new StringWriter());
            var context = new HttpContext(new HttpRequest(string.Empty, "http://localhost" + url, string.Empty), response);

            httpHandler.ProcessRequest(context);

            Assert.Equal(status, response.StatusCode);
            Assert.Equal("/pages/overview", response.RedirectLocation);
        }

        [CanonicalUrl("/pages/overview")]
        [AlternateUrl("/pages/old-overview")]
        [AlternateUrl("/pages/moved-overview", AlternateUrlAttribute.RedirectTypes.Permanent)]
        [AlternateUrl("/pages/temp-overview", AlternateUrlAttribute.RedirectTypes.Temporary)]
        public sealed class OverviewPage : IHttpHandler
        {
            public bool IsReusable => false;
            public void ProcessRequest(HttpContext context)
            {
            }
        }

        [RegexUrl(@"/builds/\d+")]
        public sealed class BuildPage : IHttpHandler
        {
            public bool IsReusable => false;
            public void ProcessRequest(HttpContext context)
            {
            }
        }
    }
}
