using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Privobex.Extensibility;

namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// Loads the extensions of an environment: each file in the extensions folder is an assembly,
    /// loaded from its copy in the extensions temp folder so that the original is not locked.
    /// </summary>
    public static class ExtensionsManager
    {
        private static readonly List<Assembly> extensionAssemblies = new List<Assembly>();
        private static Task<PrivobexExtension[]> initialization;

        public static void SetEnvironmentConfiguration(string extensionsPath, string extensionsTempPath)
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolveExtensionAssembly;
            initialization = Task.Run(() => Directory.GetFiles(extensionsPath).Select(f => LoadExtension(f, extensionsTempPath)).ToArray());
        }

        public static void WaitForInitialization() => initialization.GetAwaiter().GetResult();

        public static IEnumerable<PrivobexExtension> GetExtensions() => initialization.Result;

        private static PrivobexExtension LoadExtension(string path, string extensionsTempPath)
        {
            try
            {
                Directory.CreateDirectory(extensionsTempPath);
                var copyPath = Path.Combine(extensionsTempPath, Path.GetFileName(path));
                File.Copy(path, copyPath, true);
                var assembly = Assembly.LoadFrom(copyPath);
                lock (extensionAssemblies)
                    extensionAssemblies.Add(assembly);

                return new PrivobexExtension(new ExtensionLoadResult(path, true, null));
            }
            catch (Exception ex)
            {
                return new PrivobexExtension(new ExtensionLoadResult(path, false, new[] { ex }));
            }
        }

        /// <summary>
        /// Under .NET Framework an assembly-qualified name does not bind to an assembly loaded from a
        /// file (Mono finds it itself), so extension types are matched here by assembly name.
        /// </summary>
        private static Assembly ResolveExtensionAssembly(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            lock (extensionAssemblies)
                return extensionAssemblies.FirstOrDefault(a => string.Equals(a.GetName().Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
