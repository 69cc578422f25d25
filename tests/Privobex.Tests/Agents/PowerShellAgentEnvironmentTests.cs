using System;
using System.IO;
using Privobex.Agents.PowerShell.Hosting;
using Xunit;

namespace Privobex.Tests.Agents
{
    [Collection("AppDomain unload")]
    public class PowerShellAgentEnvironmentTests
    {
        [Fact]
        public void EnvironmentIsSetUpInItsOwnDomainAndDroppedWhenExtensionsCannotLoad()
        {
            var root = Path.Combine(Path.GetTempPath(), "privobex-ps-" + Guid.NewGuid().ToString("N"));
            var bin = Path.Combine(root, "Agent", "bin");
            Directory.CreateDirectory(bin);
            foreach (var name in new[] { "Privobex.Agents.PowerShell.dll", "Privobex.Agents.dll", "Privobex.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(bin, name));
            try
            {
                var ex = Assert.Throws<InvalidOperationException>(() => PowerShellAgentEnvironment.Initialize(root));

                Assert.Equal("Could not resolve extension manager type.", ex.Message);
                Assert.Null(PowerShellAgentEnvironment.RootTempPath);
                Assert.Throws<InvalidOperationException>(() => PowerShellAgentEnvironment.InvokeMethod(new byte[0]));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
