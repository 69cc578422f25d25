using System;
using System.IO;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Diagnostics.Loupe;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.Diagnostics;

namespace Privobex.Examples
{
    /// <summary>
    /// Plays the server and an extension: runs two command-line actions and a remote action on the
    /// local agent and prints each one's log and result.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            BuildMasterConfig.System.ServiceTempPath = Path.Combine(Path.GetTempPath(), "privobex-actions-example");
            var messenger = new LoupeMessenger();
            Logger.AddMessenger(messenger);

            var actions = new ActionBase[]
            {
                new CommandLineAction { Commands = new[] { ("uname", "-sr"), ("sh", "-c \"pwd; exit 3\"") } },
                new RemoteAction(),
                new CommandLineAction { Commands = new[] { ("no-such-command", "") } }
            };

            foreach (var action in actions)
            {
                Console.WriteLine(action.GetType().Name + ":");
                action.LogReceived += (s, e) => Console.WriteLine("  " + e.LogLevel + ": " + e.Message);
                using (var executer = new LocalActionExecuter(action))
                {
                    var result = executer.ExecuteAction(false, false);
                    Console.WriteLine("  result: " + result);
                    Logger.Debug(action.GetType().Name + (result ? " succeeded." : " failed."));
                }
            }

            ((IMessenger)messenger).Terminate();
            Console.WriteLine("Session files: " + Path.Combine(BuildMasterConfig.System.ServiceTempPath, "LoupeLogs"));
        }
    }
}
