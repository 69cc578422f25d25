using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Privobex.Tests.ConsoleUtilities
{
    /// <summary>
    /// Runs the example DatabaseUpdater.exe under Mono: its header and INFO read the entry assembly,
    /// which the test runner's application domain does not have.
    /// </summary>
    public class DatabaseUpdaterTests : IDisposable
    {
        private readonly string databasePath = Path.Combine(Path.GetTempPath(), "privobex-updater-" + Guid.NewGuid().ToString("N") + ".db");

        public void Dispose()
        {
            File.Delete(this.databasePath);
        }

        [Fact]
        public void UpdateWithInitRunsEveryScriptThenVerAndViewShowThem()
        {
            string output;

            Assert.Equal(0, this.Run("UPDATE /init=yes", out output));
            Assert.Equal(4, output.Split('\n').Count(l => l.StartsWith("Executed successfully.")));
            Assert.Equal(0, this.Run("VER", out output));
            Assert.Contains("DB Version:2", output);
            Assert.Equal(0, this.Run("VIEW", out output));
            Assert.Equal(new[] { "#001 T", "#002 T", "#004 T", "#003 T" }, output.Split('\n').Where(l => l.StartsWith("#")).Select(l => l.Substring(0, 6)));
        }

        [Fact]
        public void UpdateWithoutInitOnNewDatabaseReturnsMinusOneAndRunsNothing()
        {
            string output;

            // 255 is the process's exit status for -1.
            Assert.Equal(255, this.Run("UPDATE", out output));
            Assert.Contains("Could not update: database not initialized.", output);
            Assert.DoesNotContain("Executing", output);
            Assert.Equal(255, this.Run("VER", out output));
        }

        private int Run(string arguments, out string output)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DatabaseUpdater.exe");
            var startInfo = new ProcessStartInfo("mono", $"\"{path}\" {arguments} \"/conn=Data Source={this.databasePath}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var process = Process.Start(startInfo))
            {
                output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
