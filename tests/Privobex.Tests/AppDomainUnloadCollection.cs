using Xunit;

namespace Privobex.Tests
{
    /// <summary>
    /// Unloading an application domain while other tests load assemblies can crash Mono, so the
    /// tests that unload one run alone.
    /// </summary>
    [CollectionDefinition("AppDomain unload", DisableParallelization = true)]
    public sealed class AppDomainUnloadCollection
    {
    }
}
