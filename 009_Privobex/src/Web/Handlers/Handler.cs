using System.Web;

namespace Privobex.Web.Handlers
{
    /// <summary>
    /// Chooses the <see cref="IHttpHandler"/> that serves a request.
    /// </summary>
    public abstract class Handler
    {
        /// <summary>
        /// Returns the handler for the request, or null when this handler does not serve it.
        /// </summary>
        public abstract IHttpHandler GetHttpHandler(GetHandlerParams args);
    }
}
