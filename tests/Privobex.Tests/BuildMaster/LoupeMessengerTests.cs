using System;
using System.IO;
using System.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Diagnostics.Loupe;
using Privobex.Diagnostics;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class LoupeMessengerTests
    {
        [Fact]
        public void WritesMessagesToTheSessionFile()
        {
            var workingDirectory = Path.Combine(Path.GetTempPath(), "bm-loupe-" + Guid.NewGuid().ToString("N"));
            BuildMasterConfig.System.ServiceTempPath = workingDirectory;
            var messenger = new LoupeMessenger();

            Logger.AddMessenger(messenger);
            Logger.Error("Disk almost full.");
            ((IMessenger)messenger).Terminate();

            var sessionFile = Directory.GetFiles(Path.Combine(workingDirectory, "LoupeLogs")).Single();
            Assert.Contains(File.ReadAllLines(sessionFile), l => l.EndsWith("\tError\tBuildMaster\tDisk almost full."));
            Directory.Delete(workingDirectory, true);
        }
    }
}
