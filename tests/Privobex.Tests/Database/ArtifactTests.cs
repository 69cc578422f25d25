using System;
using System.IO;
using System.Text;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Artifacts;
using Privobex.BuildMaster.Data;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Artifacts of a build, on the database stand-in named in App.config; the files go to a
    /// temporary Artifacts.BasePath.
    /// </summary>
    [Collection("Artifacts")]
    public sealed class ArtifactTests : IDisposable
    {
        private readonly string basePath = Path.Combine(Path.GetTempPath(), "privobex-artifacts-" + Guid.NewGuid().ToString("N"));

        public ArtifactTests()
        {
            BuildMasterConfig.Artifacts.BasePath = this.basePath;
        }

        public void Dispose()
        {
            if (Directory.Exists(this.basePath))
                Directory.Delete(this.basePath, true);
        }

        [Fact]
        public void CreatedArtifactIsFoundOpenedAndDeleted()
        {
            var buildId = CreateBuild();
            Artifact.CreateArtifact(buildId, null, null, "site", new MemoryStream(Encoding.UTF8.GetBytes("zip 1")), false);

            var artifact = Artifact.GetArtifact(buildId, "site");
            using (var reader = new StreamReader(artifact.Open()))
                Assert.Equal("zip 1", reader.ReadToEnd());

            artifact.Delete();
            Assert.Null(Artifact.GetArtifact(buildId, "site"));
            Assert.False(artifact.FileExists);
        }

        [Fact]
        public void LegacyPathArtifactOfABuildWithNoReleaseIsOpened()
        {
            var buildId = CreateBuild();
            Artifact.CreateArtifact(buildId, null, null, "site", new MemoryStream(Encoding.UTF8.GetBytes("zip 1")), false, true);

            using (var reader = new StreamReader(Artifact.GetArtifact(buildId, "site").Open()))
                Assert.Equal("zip 1", reader.ReadToEnd());
        }

        [Fact]
        public void ArtifactIsReplacedOnlyWithOverwrite()
        {
            var buildId = CreateBuild();
            Artifact.CreateArtifact(buildId, null, null, "site", new MemoryStream(Encoding.UTF8.GetBytes("zip 1")), false);

            Assert.Throws<InvalidOperationException>(() => Artifact.CreateArtifact(buildId, null, null, "site", new MemoryStream(Encoding.UTF8.GetBytes("zip 2")), false));
            Artifact.CreateArtifact(buildId, null, null, "site", new MemoryStream(Encoding.UTF8.GetBytes("zip 3")), true);

            using (var reader = new StreamReader(Artifact.GetArtifact(buildId, "site").Open()))
                Assert.Equal("zip 3", reader.ReadToEnd());
        }

        [Fact]
        public void ArtifactOfAnUnknownBuildIsRefused()
        {
            Assert.Throws<ArgumentException>(() => Artifact.CreateArtifact(int.MaxValue, null, null, "site", new MemoryStream(), false));
        }

        private static int CreateBuild()
        {
            var applicationId = DB.Applications_CreateApplication("App" + Guid.NewGuid().ToString("N").Substring(0, 8));
            return DB.Builds_CreateBuild(applicationId, null, "1", null, null, null).Value;
        }
    }
}
