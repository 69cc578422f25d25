using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents;
using Xunit;

namespace Privobex.Tests.Agents
{
    [Collection("Agent")]
    public class HostedAgentProcessTests
    {
        private readonly StandInAgentFixture fixture;

        public HostedAgentProcessTests(StandInAgentFixture fixture)
        {
            this.fixture = fixture;
        }

        public static int CurrentProcessId() => Process.GetCurrentProcess().Id;
        public static int Fail(string message) => throw new InvalidDataException(message);

        [Theory]
        [InlineData("")]
        [InlineData("--messenger=m --pid=abc --extensionsPath=/tmp/e --extensionsTempPath=/tmp/t")]
        public void StartedDirectlySaysSoAndExitsMinusOne(string args)
        {
            var hostPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Privobex.Agents.Host.exe");
            using (var process = Process.Start(new ProcessStartInfo("mono", $"\"{hostPath}\" {args}") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal("This process cannot be started directly.", output.Trim());
                Assert.Equal(255, process.ExitCode);
            }
        }

        [Fact(Timeout = 30000)]
        public async Task FileIsOpenedWrittenReadBackCutAndClosed()
        {
            var path = Path.Combine(this.fixture.RootPath, "file.bin");
            var data = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();

            using (var stream = await this.fixture.Client.OpenFileAsync(path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                await stream.WriteAsync(data, 0, data.Length);
                stream.SetLength(3000);
                stream.Position = 0;

                var back = new MemoryStream();
                await stream.CopyToAsync(back);
                Assert.Equal(data.Take(3000), back.ToArray());
            }

            Assert.Equal(data.Take(3000), File.ReadAllBytes(path));

            using (var stream = await this.fixture.Client.OpenFileAsync(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var back = new MemoryStream();
                await stream.CopyToAsync(back);
                Assert.Equal(data.Take(3000), back.ToArray());
            }
        }

        [Fact(Timeout = 30000)]
        public async Task MethodRunsInTheHostedProcessAndReturnsItsResult()
        {
            var result = await this.fixture.Client.InvokeMethodAsync(typeof(HostedAgentProcessTests).GetMethod(nameof(CurrentProcessId)), null, null);

            Assert.Equal(this.fixture.Agent.HostProcess.Id, result);
        }

        [Fact(Timeout = 30000)]
        public async Task MethodThatThrowsReturnsItsMessage()
        {
            var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => this.fixture.Client.InvokeMethodAsync(typeof(HostedAgentProcessTests).GetMethod(nameof(Fail)), null, new object[] { "no such thing" }));

            Assert.Equal("no such thing", ex.Message);
        }

        [Fact(Timeout = 30000)]
        public async Task JobStartsAndIsCancelled()
        {
            var started = new TaskCompletionSource<string>();
            using (var process = this.fixture.Client.CreateProcess(new RemoteProcessStartInfo { FileName = "sh", Arguments = "-c \"echo started; sleep 30\"" }))
            {
                process.OutputDataReceived += (s, e) => started.TrySetResult(e.Data);
                process.Start();
                Assert.Equal("started", await started.Task);

                var watch = Stopwatch.StartNew();
                process.Terminate();
                await process.WaitAsync(CancellationToken.None);

                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10));
                Assert.Throws<AggregateException>(() => process.ExitCode);
            }
        }
    }
}
