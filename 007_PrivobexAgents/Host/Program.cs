using Privobex.Agents.Hosting;
using Privobex.BuildMaster.Extensibility;

namespace Privobex.Agents.Host
{
    /// <summary>
    /// The hosted agent process. Its parent starts it with --messenger=, --pid=, --extensionsPath=
    /// and --extensionsTempPath=; started directly, it says so and exits -1.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args) => HostedAgentProcess.Run(args, InitializeExtensions);

        private static void InitializeExtensions()
        {
            ExtensionsManager.SetEnvironmentConfiguration(HostedAgentProcess.ExtensionsPath, HostedAgentProcess.ExtensionsTempPath);
            ExtensionsManager.WaitForInitialization();
        }
    }
}
