using System;
using System.IO;
using System.IO.Compression;
using Privobex.Agents;
using Privobex.Agents.PowerShell.Hosting;

namespace Privobex.Examples
{
    /// <summary>
    /// Plays the PowerShell side: lays out the agent's folders with the example's extension, sets up
    /// the environment, calls the extension's method twice and creates its job there.
    /// </summary>
    public static class Program
    {
        private static readonly Type Serializer = typeof(RemoteJob).Assembly.GetType("Privobex.Agents.RemoteMethodSerializer", true);

        public static void Main()
        {
            var root = Path.Combine(Path.GetTempPath(), "privobex-powershell-example");
            var bin = Path.Combine(root, "Agent", "bin");
            var extensions = Path.Combine(root, "Agent", "Extensions");
            Directory.CreateDirectory(bin);
            Directory.CreateDirectory(extensions);
            foreach (var name in new[] { "Privobex.Agents.PowerShell.dll", "Privobex.Agents.dll", "Privobex.dll", "BuildMaster.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(bin, name), true);
            File.Copy(typeof(GreetingJob).Assembly.Location, Path.Combine(extensions, "PowerShellHostingExtension.dll"), true);

            PowerShellAgentEnvironment.Initialize(root);
            try
            {
                foreach (var name in new[] { "Ada", "Grace" })
                {
                    var call = new MemoryStream();
                    using (var deflate = new DeflateStream(call, CompressionLevel.Fastest, true))
                        Serializer.GetMethod("Serialize").Invoke(null, new object[] { typeof(GreetingJob).GetMethod(nameof(GreetingJob.Greet)), null, new object[] { name }, deflate });

                    var response = Convert.FromBase64String(PowerShellAgentEnvironment.InvokeMethod(call.ToArray()));
                    Console.WriteLine(Serializer.GetMethod("DeserializeResponse").Invoke(null, new object[] { new MemoryStream(response) }));
                }

                var job = new MemoryStream();
                new GreetingJob { Name = "Linus" }.Serialize(job);
                Console.WriteLine("Job: " + PowerShellAgentEnvironment.CreateJob(typeof(GreetingJob).AssemblyQualifiedName, job.ToArray()));
            }
            finally
            {
                PowerShellAgentEnvironment.Uninitialize();
            }
        }
    }
}
