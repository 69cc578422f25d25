using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents;
using Xunit;

namespace Privobex.Tests.Agents
{
    [Collection("Agent")]
    public class PrivobexAgentClientTests
    {
        private readonly StandInAgentFixture fixture;

        public PrivobexAgentClientTests(StandInAgentFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact(Timeout = 30000)]
        public async Task PathsFollowTheFoldersTheAgentWasStartedWith()
        {
            Assert.Equal(Path.Combine(this.fixture.RootPath, "Temp"), await this.fixture.Client.GetTempPathAsync());
            Assert.Equal(this.fixture.RootPath, await this.fixture.Client.GetAgentRootPathAsync());
        }

        [Fact(Timeout = 30000)]
        public async Task StatusListsLoadedAssembliesAndExtensionFiles()
        {
            var status = await this.fixture.Client.GetAgentStatusAsync();

            Assert.Contains(status.Assemblies, a => a.Name == "Privobex.Agents");
            var extension = Assert.Single(status.Extensions);
            Assert.Equal("Sample.bmx", extension.Name);
            Assert.Equal(42, extension.Size);
        }

        [Fact(Timeout = 30000)]
        public async Task ProcessReportsItsOutputErrorAndExitCode()
        {
            var output = new StringWriter();
            var error = new StringWriter();
            var exited = new ManualResetEventSlim();
            using (var process = this.fixture.Client.CreateProcess(new RemoteProcessStartInfo { FileName = "sh", Arguments = "-c \"echo out; echo err >&2; exit 3\"" }))
            {
                process.OutputDataReceived += (s, e) => output.WriteLine(e.Data);
                process.ErrorDataReceived += (s, e) => error.WriteLine(e.Data);
                process.Exited += (s, e) => exited.Set();
                process.Start();
                await process.WaitAsync(CancellationToken.None);

                Assert.Equal(3, process.ExitCode);
                Assert.True(exited.Wait(10000));
                Assert.Equal("out", output.ToString().Trim());
                Assert.Equal("err", error.ToString().Trim());
            }
        }
    }
}
