using System;
using System.IO;
using System.Linq;
using Privobex.BuildMaster.Configuration;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class SharedConfigTests
    {
        private static readonly string ConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Privobex", "SharedConfig", "BuildMaster.config");

        [Fact]
        public void ReadsTheProductConfigurationFile()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigPath));
            File.WriteAllText(ConfigPath, "<BuildMaster><ConnectionString>Data Source=localhost;Initial Catalog=BuildMaster</ConnectionString><WebServerEnabled>true</WebServerEnabled><WebServerUrls>http://*:8622/; http://localhost:8623/</WebServerUrls></BuildMaster>");
            try
            {
                var values = InFreshDomain<SharedConfigReader>().Read();

                Assert.Equal(new[] { "Data Source=localhost;Initial Catalog=BuildMaster", "True", "http://*:8622/|http://localhost:8623/", "Data Source=localhost;Initial Catalog=BuildMaster" }, values);
            }
            finally
            {
                File.Delete(ConfigPath);
            }
        }

        [Fact]
        public void FallsBackWithoutTheFile()
        {
            File.Delete(ConfigPath);

            var values = InFreshDomain<SharedConfigReader>().Read();

            Assert.Equal(new[] { null, "False", null, null }, values);
        }

        /// <summary>
        /// SharedConfig loads its file once per application domain, so each test reads it in its own.
        /// </summary>
        private static T InFreshDomain<T>() where T : MarshalByRefObject
        {
            var domain = AppDomain.CreateDomain(Guid.NewGuid().ToString(), null, AppDomain.CurrentDomain.SetupInformation);
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }

        private sealed class SharedConfigReader : MarshalByRefObject
        {
            public string[] Read()
            {
                return new[]
                {
                    SharedConfig.ConnectionString,
                    SharedConfig.WebServerEnabled.ToString(),
                    SharedConfig.WebServerUrls == null ? null : string.Join("|", SharedConfig.WebServerUrls),
                    CoreConfig.DbConnectionString
                };
            }
        }
    }
}
