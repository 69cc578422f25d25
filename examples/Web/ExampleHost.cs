using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Privobex.Examples.Web
{
    /// <summary>
    /// Lives in ASP.NET's application domain and runs requests through its runtime.
    /// </summary>
    public sealed class ExampleHost : MarshalByRefObject
    {
        /// <summary>
        /// Runs a request for the page (relative to the application's root) and returns its status, Location and
        /// Cache-Control where set, and its body.
        /// </summary>
        public string Get(string page)
        {
            var body = new StringWriter();
            var request = new Request(page, body);
            HttpRuntime.ProcessRequest(request);
            request.Ended.Wait();

            var text = string.Format("{0} {1}\n", request.Status, request.StatusDescription);
            foreach (var name in new[] { "Location", "Cache-Control" })
            {
                if (request.Headers.ContainsKey(name))
                    text += string.Format("{0}: {1}\n", name, request.Headers[name]);
            }

            return text + "\n" + body;
        }

        private sealed class Request : SimpleWorkerRequest
        {
            public Request(string page, TextWriter output)
                : base(page, string.Empty, output)
            {
            }

            public ManualResetEventSlim Ended { get; } = new ManualResetEventSlim();
            public int Status { get; private set; }
            public string StatusDescription { get; private set; }
            public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            public override void SendStatus(int statusCode, string statusDescription)
            {
                this.Status = statusCode;
                this.StatusDescription = statusDescription;
            }

            public override void SendKnownResponseHeader(int index, string value) => this.Headers[GetKnownResponseHeaderName(index)] = value;
            public override void SendUnknownResponseHeader(string name, string value) => this.Headers[name] = value;

            public override void EndOfRequest()
            {
                base.EndOfRequest();
                this.Ended.Set();
            }
        }
    }
}
