using System.IO;
using System.Web;
using Privobex.Web;
using Privobex.Web.PageFree;

namespace Privobex.Examples.Web
{
    /// <summary>
    /// A script made by this assembly for any build number, cacheable until the assembly changes.
    /// </summary>
    [RegexUrl(@"/builds/\d+/status\.js")]
    public sealed class BuildStatusScript : IHttpHandler
    {
        public bool IsReusable => false;

        public void ProcessRequest(HttpContext context)
        {
            if (context.EnableCaching(File.GetLastWriteTime(typeof(BuildStatusScript).Assembly.Location)))
                return;

            var number = context.Request.Path.Split('/')[2];
            context.Response.ContentType = "text/javascript";
            context.Response.Write("var buildStatus = " + HttpUtility4.JavaScriptStringEncode("Build #" + number + " of \"Overview\" <succeeded>", true) + ";");
        }
    }
}
