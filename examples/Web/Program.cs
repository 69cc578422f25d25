using System;
using System.IO;
using System.Web.Hosting;

namespace Privobex.Examples.Web
{
    /// <summary>
    /// Hosts the web folder beside this program in ASP.NET's runtime and prints what a few URLs give.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var web = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web");
            var host = (ExampleHost)ApplicationHost.CreateApplicationHost(typeof(ExampleHost), "/", web);

            foreach (var page in new[] { "overview", "start", "old-overview", "overview-now", "builds/42/status.js", "builds/7/status.js", "builds/latest/status.js" })
                Console.WriteLine("GET /{0}\n{1}\n", page, host.Get(page));
        }
    }
}
