using System.Web;
using Privobex.Web.PageFree;

namespace Privobex.Web.Handlers
{
    /// <summary>
    /// Answers every request with a redirect to a fixed URL.
    /// </summary>
    public sealed class RedirectHandler : Handler
    {
        public RedirectHandler(string url, bool permanent)
        {
            this.Url = url;
            this.Permanent = permanent;
        }

        public string Url { get; }
        public bool Permanent { get; }

        public override IHttpHandler GetHttpHandler(GetHandlerParams args) => new RedirectHttpHandler(this.Url, this.Permanent);

        private sealed class RedirectHttpHandler : IHttpHandler
        {
            private readonly string url;
            private readonly bool permanent;

            public RedirectHttpHandler(string url, bool permanent)
            {
                this.url = url;
                this.permanent = permanent;
            }

            public bool IsReusable => true;

            public void ProcessRequest(HttpContext context)
            {
                // 301 Moved Permanently, else 307 Temporary Redirect.
                context.Response.StatusCode = (int)(this.permanent ? AlternateUrlAttribute.RedirectTypes.Permanent : AlternateUrlAttribute.RedirectTypes.Temporary);
                context.Response.RedirectLocation = this.url;
            }
        }
    }
}
