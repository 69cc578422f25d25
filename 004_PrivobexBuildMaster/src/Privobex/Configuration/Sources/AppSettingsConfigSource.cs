using System.Configuration;
using System.Web.Configuration;

namespace Privobex.Configuration.Sources
{
    /// <summary>
    /// Implementation of <see cref="IConfigSource"/> that stores values in the &lt;appSettings&gt; section of the
    /// web.config file with a prefix unique to each Privobex system and component.
    /// </summary>
    internal sealed class AppSettingsConfigSource : IConfigSource
    {
        /// <summary>
        /// The key is the scope and key joined by a dot, so scope "A" with key "B" reads "A.B".
        /// </summary>
        public string ReadConfigValue(string scope, string key)
        {
            return ConfigurationManager.AppSettings[scope + "." + key];
        }

        /// <summary>
        /// This uses the same dotted key as ReadConfigValue, so values written here are found by
        /// reads.
        /// </summary>
        public void WriteConfigValue(string scope, string key, string value)
        {
            var name = scope + "." + key;
            var config = WebConfigurationManager.OpenWebConfiguration("~");
            var settings = config.AppSettings.Settings;
            if (settings[name] == null)
            {
                settings.Add(name, value);
            }
            else
            {
                settings[name].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
