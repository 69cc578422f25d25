using System;
using System.IO;
using Privobex.BuildMaster.Configuration;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class SharedConfigTests
    {
        /// <summary>
        /// SharedConfig loads this file once per process, on first use; nothing else in the tests reads it.
        /// </summary>
        [Fact]
        public void ReadsTheProductConfigurationFile()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Privobex", "SharedConfig", "BuildMaster.config");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<BuildMaster><ConnectionString>Data Source=localhost;Initial Catalog=BuildMaster</ConnectionString><WebServerEnabled>true</WebServerEnabled><WebServerUrls>http://*:8622/; http://localhost:8623/</WebServerUrls></BuildMaster>");
            try
            {
                Assert.Equal("Data Source=localhost;Initial Catalog=BuildMaster", SharedConfig.ConnectionString);
                Assert.True(SharedConfig.WebServerEnabled);
                Assert.Equal(new[] { "http://*:8622/", "http://localhost:8623/" }, SharedConfig.WebServerUrls);
                Assert.Null(SharedConfig.EncryptionKey);
                Assert.Equal(SharedConfig.ConnectionString, CoreConfig.DbConnectionString);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
