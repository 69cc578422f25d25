/*
 * Loads a per-product shared configuration file from the machine's common application data folder
 * on first use. It exposes the file's connection string, web server settings and encryption key.
 * The default Lazy mode is thread-safe, so the file is loaded once. If loading yields null, every
 * property returns null except WebServerEnabled, which returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using Privobex.Configuration;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Configuration
{
    public static class SharedConfig
    {
        private static readonly Lazy<PrivobexProductConfigurationFile> configFile = new Lazy<PrivobexProductConfigurationFile>(LoadConfigFile);
        private const string CurrentProduct = "BuildMaster";

        public static string ConnectionString => Current?.ConnectionString;
        public static bool WebServerEnabled => Current?.WebServerEnabled ?? false;
        public static IReadOnlyList<string> WebServerUrls => Current?.WebServerUrls;
        public static SecureString EncryptionKey => Current?.EncryptionKey;

        private static PrivobexProductConfigurationFile Current => configFile.Value;

        private static PrivobexProductConfigurationFile LoadConfigFile()
        {
            Logger.Debug("Attempting to use shared configuration for " + CurrentProduct + ".");

            // For example, this resolves to
            // <CommonApplicationData>\Privobex\SharedConfig\BuildMaster.config.
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Privobex", "SharedConfig", CurrentProduct + ".config");
            var loadedConfigFile = PrivobexProductConfigurationFile.Load(path);

            // A null result is logged as "not found", and callers see it through the
            // null-conditional properties above.
            if (loadedConfigFile != null)
                Logger.Debug("Shared configuration file loaded from " + path + ".");
            else
                Logger.Debug("Shared configuration file not found at " + path + ".");

            return loadedConfigFile;
        }
    }
}
