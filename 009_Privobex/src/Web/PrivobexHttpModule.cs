/*
 * Turns the ASP.NET pipeline events into virtual methods that subclasses override, plus a hook
 * that runs once per AppDomain on the first request. IHttpModule.Init wires the events through
 * Initialize. The static flag and lock coordinate that one-time call across every application
 * instance.
 */
using System.Web;

namespace Privobex.Web
{
    /// <summary>
    /// Provides a base IHttpModule, with additional functionality.
    /// </summary>
    public abstract class PrivobexHttpModule : IHttpModule
    {
        private void Initialize(HttpApplication app)
        {
            // Most apps should do all of their Http Module stuff in BeginRequest() 
            // (and/or AuthenticateRequest() and AuthorizeRequest()).

            app.BeginRequest += (s, e) => this.BeginRequest((HttpApplication)s);
            app.AuthenticateRequest += (s, e) => this.AuthenticateRequest((HttpApplication)s);
            app.AuthorizeRequest += (s, e) => this.AuthorizeRequest((HttpApplication)s);
            app.PostMapRequestHandler += (s, e) => this.PostMapRequestHandler((HttpApplication)s);
            app.EndRequest += (s, e) => this.EndRequest((HttpApplication)s);
            app.Error += (s, e) => this.Error((HttpApplication)s);

            // Added after the per-request handler, so on the first request BeginRequest runs
            // before BeginFirstRequest.
            app.BeginRequest += (s, e) =>
            {
                // Other threads arriving during the first request block here until
                // BeginFirstRequest finishes, then see the flag cleared and return.
                lock (@lock)
                {
                    if (!firstRequest) return;
                    firstRequest = false;
                    this.BeginFirstRequest((HttpApplication)s);
                }
            };
        }
        protected virtual void BeginRequest(HttpApplication app)
        {
        }
        protected virtual void BeginFirstRequest(HttpApplication app)
        {
        }
        protected virtual void AuthenticateRequest(HttpApplication app)
        {
        }
        protected virtual void AuthorizeRequest(HttpApplication app)
        {
        }
        protected virtual void PostMapRequestHandler(HttpApplication app)
        {
        }
        protected virtual void EndRequest(HttpApplication app)
        {
        }
        protected virtual void Error(HttpApplication app)
        {
        }

        void IHttpModule.Dispose()
        {
        }

        void IHttpModule.Init(HttpApplication context)
        {
            this.Initialize(context);
        }

        /// <summary>
        /// Static, so shared by every subclass and application instance in the AppDomain.
        /// </summary>
        private static bool firstRequest = true;
        private static readonly object @lock = new object();
    }
}
