/*
 * Marks an ASP.NET response as publicly cacheable and answers conditional GETs with 304 Not
 * Modified. It returns true when the response has already been ended, so the caller must write
 * nothing more.
 */
using System;
using System.Web;
using System.Web.Hosting;

namespace Privobex.Web
{
    public static class AssemblyGeneratedCacheableContent
    {
        public static bool EnableCaching(this HttpContext context, DateTime lastModified)
        {
            return EnableCaching(context, lastModified, null);
        }
        public static bool EnableCaching(this HttpContext context, DateTime lastModified,string etag)
        {
            context.Response.Cache.SetCacheability(HttpCacheability.Public);
            // A future last-modified time is clamped to now in the header, though the comparison
            // below still uses the unclamped value.
            context.Response.Cache.SetLastModified(lastModified > DateTime.Now ? DateTime.Now : lastModified);

            if (!string.IsNullOrEmpty(etag))
                context.Response.Cache.SetETag(etag);

            string modifiedHeader = context.Request.Headers["If-Modified-Since"];
            DateTime modifiedSince;
            // A one-minute allowance absorbs the header's whole-second precision: an
            // If-Modified-Since of 12:00:00 against a lastModified of 12:00:40 gives 12:01:00 >=
            // 12:00:40, so the response is 304.
            if (modifiedHeader != null && DateTime.TryParse(modifiedHeader, out modifiedSince) && modifiedSince.AddMinutes(1) >= lastModified)
            {
                context.Response.StatusCode = 304;
                context.Response.StatusDescription = "Not Modified";
                context.Response.ClearContent();
                context.Response.End();
                return true;
            }

            string etagHeader = context.Request.Headers["If-None-Match"];
            // Checked only when an etag was supplied, and only as an exact string match.
            if(!string.IsNullOrEmpty(etag) && etagHeader == etag)
            {
                context.Response.StatusCode = 304;
                context.Response.StatusDescription = "Not Modified";
                context.Response.ClearContent();
                context.Response.End();
                return true;
            }

            return false;
        }
    }
}
