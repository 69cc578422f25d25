using System;
using System.IO;
using System.Threading;
using Privobex.Agents;
using Privobex.Agents.StandIn;

namespace Privobex.Examples
{
    /// <summary>
    /// Plays the parent of the hosted agent process: the stand-in agent starts it, and a client asks
    /// it for its temp folder and runs a command through it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var rootPath = Path.Combine(Path.GetTempPath(), "privobex-agent-example");
            Directory.CreateDirectory(rootPath);
            using (var agent = new StandInAgent(rootPath))
            using (var client = new PrivobexAgentClient(AgentType.Linux, agent.Endpoint))
            {
                Console.WriteLine("Hosted agent process {0}, temp path {1}", agent.HostProcess.Id, client.GetTempPathAsync().Result);
                using (var process = client.CreateProcess(new RemoteProcessStartInfo { FileName = "uname", Arguments = "-a" }))
                {
                    process.OutputDataReceived += (s, e) => Console.WriteLine("agent> " + e.Data);
                    process.Start();
                    process.Wait(CancellationToken.None);
                    return process.ExitCode ?? -1;
                }
            }
        }
    }
}
