using System.Web;
using Privobex.Web;
using Privobex.Web.Handlers;
using Privobex.Web.PageFree;

namespace Privobex.Examples.Web
{
    /// <summary>
    /// The module that web.config registers: it serves each request whose URL maps to a handler of this assembly.
    /// </summary>
    public sealed class PageFreeModule : PrivobexHttpModule
    {
        private static PageFreeHandler handler;

        protected override void BeginFirstRequest(HttpApplication app)
        {
            handler = new PageFreeHandler(typeof(PageFreeModule).Assembly);
        }

        protected override void PostMapRequestHandler(HttpApplication app)
        {
            var httpHandler = handler.GetHttpHandler(new GetHandlerParams(app.Request.Path));
            if (httpHandler != null)
                app.Context.Handler = httpHandler;
        }
    }
}
