/*
 * Reads core settings from appSettings and from the shared product configuration, and picks a
 * working directory based on whether the process is hosted under web.config. Each lazy value is
 * computed on first access. With PublicationOnly, concurrent first calls may each run the factory,
 * but all callers then see one published result.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using Privobex.Configuration;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Configuration
{
	public sealed class CoreConfig
	{
		private static readonly Lazy<string> getBaseWorkingDirectory = new Lazy<string>(
            () => ConfigurationManager.AppSettings["Core.BaseWorkingDirectory"],
            LazyThreadSafetyMode.PublicationOnly
        );
        
        private static readonly Lazy<bool> getIsWebApp = new Lazy<bool>(DetermineIfWebApp, LazyThreadSafetyMode.PublicationOnly);

        public static string BaseWorkingDirectory
        {
            // The web temp path is used when hosted under web.config, otherwise the service temp
            // path. AH.CoalesceString then chooses between that path and the
            // Core.BaseWorkingDirectory appSetting.
            get => AH.CoalesceString(IsWebApp ? BuildMasterConfig.System.WebTempPath : BuildMasterConfig.System.ServiceTempPath, getBaseWorkingDirectory.Value);
        }

        public static string DbConnectionString => SharedConfig.ConnectionString;

        /// <summary>
        /// Returns the type name of the factory of type t, from the setting Core.[t.Name]Type.
        /// </summary>
        public static string GetFactoryTypeName(Type t) => ConfigurationManager.AppSettings["Core." + t.Name + "Type"];

        private static bool IsWebApp => getIsWebApp.Value;

        private static bool DetermineIfWebApp()
        {
            // Only the file name of the AppDomain config file is compared, ignoring case, so a
            // path such as C:\site\Web.config counts as a web app.
            return string.Equals(Path.GetFileName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "web.config", StringComparison.OrdinalIgnoreCase);
        }
    }
}
