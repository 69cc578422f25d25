using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using Privobex.BuildMaster.Agents;
using Privobex.BuildMaster.ConsoleUtilities.Configuration;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Security;
using Privobex.Configuration.Sources;
using Xunit;

namespace Privobex.Tests.ConsoleUtilities
{
    /// <summary>
    /// Each case runs in its own application domain, whose configuration file holds the app
    /// settings of the case, so the factories' one-time choice does not leak between tests.
    /// </summary>
    [Collection("AppDomain unload")]
    public class EmbeddedConfigSourceTests
    {
        private static readonly string[] FactoryKeys = { "DataFactoryType", "AgentFactoryType", "UserContextFactoryType" };

        [Fact]
        public void CoreFactoryTypesFallBackToTheBuiltInTypesAndAnAppSettingWins()
        {
            var assembly = "," + typeof(EmbeddedDataFactory).Assembly.GetName().Name;
            Assert.Equal(
                new[]
                {
                    "Privobex.BuildMaster.ConsoleUtilities.Configuration.EmbeddedDataFactory" + assembly,
                    "Privobex.BuildMaster.ConsoleUtilities.Configuration.LocalAgent" + assembly,
                    "Privobex.BuildMaster.ConsoleUtilities.Configuration.WindowsUserContext+Factory" + assembly,
                    null
                },
                RunInDomain(new Dictionary<string, string>(), ReadFromSource));

            Assert.Equal(
                new[] { "Other.DataFactory,Other", "Other.AgentFactory,Other", "Other.UserContextFactory,Other", "set" },
                RunInDomain(
                    new Dictionary<string, string>
                    {
                        { "Core.DataFactoryType", "Other.DataFactory,Other" },
                        { "Core.AgentFactoryType", "Other.AgentFactory,Other" },
                        { "Core.UserContextFactoryType", "Other.UserContextFactory,Other" },
                        { "Other.DataFactoryType", "set" }
                    },
                    ReadFromSource));
        }

        [Fact]
        public void TheFactoriesCreateTheTypesTheSourceNames()
        {
            var names = RunInDomain(new Dictionary<string, string>(), ReadFromSource);
            var settings = FactoryKeys.Select((k, i) => new { Key = "Core." + k, Value = names[i] }).ToDictionary(s => s.Key, s => s.Value);

            Assert.Equal(
                new[]
                {
                    "Privobex.BuildMaster.ConsoleUtilities.Configuration.EmbeddedDataFactory",
                    "Privobex.BuildMaster.ConsoleUtilities.Configuration.LocalAgent",
                    "Privobex.BuildMaster.ConsoleUtilities.Configuration.WindowsUserContext"
                },
                RunInDomain(settings, CreateFromFactories));
        }

        private static void ReadFromSource()
        {
            var source = (IConfigSource)Activator.CreateInstance(typeof(EmbeddedDataFactory).Assembly.GetType("Privobex.BuildMaster.ConsoleUtilities.Configuration.EmbeddedConfigSource"), true);
            AppDomain.CurrentDomain.SetData("result", FactoryKeys.Select(k => source.ReadConfigValue("Core", k)).Concat(new[] { source.ReadConfigValue("Other", "DataFactoryType") }).ToArray());
        }

        private static void CreateFromFactories()
        {
            AppDomain.CurrentDomain.SetData("result", new[] { DataFactory.Instance.GetType().FullName, AgentFactory.CreateAgent(1).GetType().FullName, UserContext.Current.GetType().FullName });
        }

        private static string[] RunInDomain(IDictionary<string, string> appSettings, CrossAppDomainDelegate callback)
        {
            var configFile = Path.GetTempFileName();
            File.WriteAllText(configFile, "<configuration><appSettings>" + string.Concat(appSettings.Select(s => "<add key=\"" + s.Key + "\" value=\"" + SecurityElement.Escape(s.Value) + "\"/>")) + "</appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(EmbeddedConfigSourceTests).Assembly.Location), ConfigurationFile = configFile };
            var domain = AppDomain.CreateDomain("EmbeddedConfigSourceTests", null, setup);
            try
            {
                domain.DoCallBack(callback);
                return (string[])domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(configFile);
            }
        }
    }
}
