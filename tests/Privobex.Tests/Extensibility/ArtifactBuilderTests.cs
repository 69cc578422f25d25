using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Artifacts;
using Privobex.BuildMaster.Data;
using Xunit;

namespace Privobex.Tests.Extensibility
{
    /// <summary>
    /// Runs on the database stand-in named by Core.DataFactoryType in the test project's App.config;
    /// shares the "Artifacts" collection with the other tests that set Artifacts.BasePath.
    /// </summary>
    [Collection("Artifacts")]
    public sealed class ArtifactBuilderTests : IDisposable
    {
        private static readonly DateTime Written = new DateTime(2020, 1, 2, 3, 4, 6);
        private readonly string workPath = Path.Combine(Path.GetTempPath(), "artifacts-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void CommitsAZipOfTheAddedFilesAndDirectories()
        {
            BuildMasterConfig.Artifacts.BasePath = Path.Combine(this.workPath, "store");
            var buildId = DB.Builds_CreateBuild(null, null, "1", null, null, null).Value;
            var root = Path.Combine(this.workPath, "source");

            using (var builder = new ArtifactBuilder(new ArtifactIdentifier(buildId, null, "Web")))
            {
                builder.AddFile(@"bin\app.dll", Written, new MemoryStream(Encoding.UTF8.GetBytes("binary")));
                builder.AddDirectory("logs/");
                builder.RootPath = root;
                builder.AddFile(Path.Combine(root, "conf", "app.config"), Written, new MemoryStream(Encoding.UTF8.GetBytes("<configuration/>")));
                builder.Commit();
            }

            using (var zip = new ZipArchive(Artifact.GetArtifact(buildId, "Web").Open()))
            {
                Assert.Equal(new[] { "bin/app.dll", "logs/", "conf/app.config" }, zip.Entries.Select(e => e.FullName));
                using (var reader = new StreamReader(zip.GetEntry("conf/app.config").Open()))
                    Assert.Equal("<configuration/>", reader.ReadToEnd());
                Assert.Equal(Written, zip.GetEntry("bin/app.dll").LastWriteTime.DateTime);
            }
        }

        [Fact]
        public void AbsolutePathsMustBeUnderTheRootPath()
        {
            var outside = Path.Combine(this.workPath, "elsewhere", "a.txt");

            using (var builder = new ArtifactBuilder(new ArtifactIdentifier(1, null, "Web")))
            {
                Assert.Throws<InvalidOperationException>(() => builder.AddDirectory(outside));

                builder.RootPath = Path.Combine(this.workPath, "source");
                Assert.Throws<ArgumentException>(() => builder.AddFile(outside, Written, new MemoryStream()));
            }
        }

        public void Dispose()
        {
            if (Directory.Exists(this.workPath))
                Directory.Delete(this.workPath, true);
        }
    }
}
