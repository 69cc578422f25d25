using System.Web;

namespace Privobex.Web
{
    /// <summary>
    /// Reaches the current request's context the same way on every platform the product runs on.
    /// </summary>
    public static class HttpContextThatWorksOnLinux
    {
        /// <summary>
        /// The current request's context, or null outside a request.
        /// </summary>
        public static HttpContext Current => HttpContext.Current;
    }
}
