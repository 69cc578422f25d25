/*
 * Lets callers split the multi-result-set outputs of the application, configuration-file, release
 * and repository-monitor queries into separate variables with tuple syntax, for example var
 * (application, deployables) = result. Each Deconstruct first rejects a null output with
 * ArgumentNullException. It then takes the first row of the result set that holds the single main
 * entity and passes the related row lists through as they are.
 */
using System;
using System.Linq;
using static Privobex.BuildMaster.Data.DB.Outputs;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster.Data
{
    public static class DBExtensions
    {
        /// <summary>
        /// FirstOrDefault means an empty Applications_Extended set yields the default value rather
        /// than throwing, so callers must check application before use.
        /// </summary>
        public static void Deconstruct(this Applications_GetApplication a, out Applications_Extended application, out System.Collections.Generic.IList<Deployables_Extended> deployables)
        {
            if (a == null)
                throw new ArgumentNullException(nameof(a));

            // Any rows past the first are ignored.
            application = a.Applications_Extended.FirstOrDefault();
            deployables = a.Deployables_Extended;
        }

        public static void Deconstruct(this ConfigurationFiles_GetConfigurationFiles c, out System.Collections.Generic.IList<ConfigurationFiles_Extended> files, out System.Collections.Generic.IList<ConfigurationFileInstances_Extended> instances)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            files = c.ConfigurationFiles_Extended;
            instances = c.ConfigurationFileInstances_Extended;
        }

        /// <summary>
        /// Gives three outputs, so it deconstructs into a three-element tuple: release,
        /// deployables, configurationFiles.
        /// </summary>
        public static void Deconstruct(this Releases_GetRelease r, out Releases_Extended release, out System.Collections.Generic.IList<ReleaseDeployables_Extended> deployables, out System.Collections.Generic.IList<ReleaseConfigurationFiles> configurationFiles)
        {
            if (r == null)
                throw new ArgumentNullException(nameof(r));

            release = r.Releases_Extended.FirstOrDefault();
            deployables = r.ReleaseDeployables_Extended;
            configurationFiles = r.ReleaseConfigurationFiles;
        }

        /// <summary>
        /// Like the other overloads, a missing monitor row gives a default repositoryMonitor while
        /// states still holds whatever list the output carries.
        /// </summary>
        public static void Deconstruct(this RepositoryMonitors_GetRepositoryMonitor r, out RepositoryMonitors_Extended repositoryMonitor, out System.Collections.Generic.IList<RepositoryMonitorStates> states)
        {
            if (r == null)
                throw new ArgumentNullException(nameof(r));

            repositoryMonitor = r.RepositoryMonitors_Extended.FirstOrDefault();
            states = r.RepositoryMonitorStates;
        }
    }
}
