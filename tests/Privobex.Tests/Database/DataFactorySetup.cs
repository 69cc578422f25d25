using System;
using Privobex.BuildMaster.Data;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The compiler's mark for a method the runtime calls as the module loads; net48 lacks it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Under Mono, the first use of System.Web's HttpRuntime in the tests' application domain (making
    /// an HttpContext, as the web handler and user context tests do, is one) swaps the configuration
    /// system for one that reads machine.config alone, and App.config's Core.DataFactoryType is no
    /// longer seen.
    /// So the configured DataFactory is created as the test assembly loads, before any test runs.
    /// </summary>
    internal static class DataFactorySetup
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void CreateDataFactory()
        {
            if (DataFactory.IsAvailable)
                GC.KeepAlive(DataFactory.Instance);
        }
    }
}
