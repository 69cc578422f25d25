/*
 * Reads settings from the application's appSettings, using keys of the form "scope.key". For three
 * "Core" keys, if the setting is missing or empty, it returns this utility's own agent,
 * user-context and data factory types as "FullName,AssemblyName" strings.
 */
using System.Configuration;
using Privobex.BuildMaster.Agents;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Security;
using Privobex.Configuration.Sources;

namespace Privobex.BuildMaster.ConsoleUtilities.Configuration
{
    internal class EmbeddedConfigSource : IConfigSource
    {
        public string ReadConfigValue(string scope, string key)
        {
            string value = ConfigurationManager.AppSettings[string.Format("{0}.{1}", scope, key)];
            // Both a missing setting and an empty one lead to the fallback. Other scopes and
            // unknown Core keys return the setting unchanged, which may be null or empty.
            if (string.IsNullOrEmpty(value))
            {
                if (scope == "Core")
                {
                    switch (key)
                    {
                        case "AgentFactoryType":
                            return typeof(LocalAgent).FullName + "," + typeof(LocalAgent).Assembly.GetName().Name;

                        case "UserContextFactoryType":
                            return typeof(WindowsUserContext.Factory).FullName + "," + typeof(WindowsUserContext.Factory).Assembly.GetName().Name;

                        case "DataFactoryType":
                            return typeof(EmbeddedDataFactory).FullName + "," + typeof(EmbeddedDataFactory).Assembly.GetName().Name;
                    }
                }
            }

            return value;
        }
        public void WriteConfigValue(string scope, string key, string value)
        {
            // Writes with the same "scope.key" format that ReadConfigValue reads.
            ConfigurationManager.AppSettings[string.Format("{0}.{1}", scope, key)] = value;
        }
    }
}
