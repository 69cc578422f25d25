using System;
using System.IO;
using System.IO.Compression;
using Privobex.Agents;
using Privobex.Agents.PowerShell.Hosting;
using Xunit;

namespace Privobex.Tests.Agents
{
    [Collection("AppDomain unload")]
    public class PowerShellAgentEnvironmentTests
    {
        public static string DomainName(string prefix) => prefix + AppDomain.CurrentDomain.FriendlyName;

        [Fact]
        public void ExtensionMethodRunsInTheEnvironmentsDomain()
        {
            // The test assembly is the extension; the domain's application base does not hold it.
            var root = LayOut("Privobex.Tests.dll", File.ReadAllBytes(typeof(PowerShellAgentEnvironmentTests).Assembly.Location));
            var serializer = typeof(RemoteJob).Assembly.GetType("Privobex.Agents.RemoteMethodSerializer", true);
            try
            {
                PowerShellAgentEnvironment.Initialize(root);
                var call = new MemoryStream();
                using (var deflate = new DeflateStream(call, CompressionLevel.Fastest, true))
                    serializer.GetMethod("Serialize").Invoke(null, new object[] { typeof(PowerShellAgentEnvironmentTests).GetMethod(nameof(DomainName)), null, new object[] { "in " }, deflate });

                var response = new MemoryStream(Convert.FromBase64String(PowerShellAgentEnvironment.InvokeMethod(call.ToArray())));

                Assert.Equal("in PrivobexPSAgent", serializer.GetMethod("DeserializeResponse").Invoke(null, new object[] { response }));
            }
            finally
            {
                PowerShellAgentEnvironment.Uninitialize();
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ExtensionThatCannotLoadIsNamedAndTheDomainDropped()
        {
            var root = LayOut("notes.txt", new byte[] { 1, 2, 3 });
            try
            {
                var ex = Assert.Throws<InvalidOperationException>(() => PowerShellAgentEnvironment.Initialize(root));

                Assert.Contains(Path.Combine(root, "Agent", "Extensions", "notes.txt"), ex.Message);
                Assert.Null(PowerShellAgentEnvironment.RootTempPath);
                Assert.Throws<InvalidOperationException>(() => PowerShellAgentEnvironment.InvokeMethod(new byte[0]));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        private static string LayOut(string extensionName, byte[] extension)
        {
            var root = Path.Combine(Path.GetTempPath(), "privobex-ps-" + Guid.NewGuid().ToString("N"));
            var bin = Path.Combine(root, "Agent", "bin");
            var extensions = Path.Combine(root, "Agent", "Extensions");
            Directory.CreateDirectory(bin);
            Directory.CreateDirectory(extensions);
            foreach (var name in new[] { "Privobex.Agents.PowerShell.dll", "Privobex.Agents.dll", "Privobex.dll", "BuildMaster.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), Path.Combine(bin, name));
            File.WriteAllBytes(Path.Combine(extensions, extensionName), extension);
            return root;
        }
    }
}
