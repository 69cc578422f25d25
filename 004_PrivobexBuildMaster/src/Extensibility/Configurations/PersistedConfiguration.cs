using System;

namespace Privobex.BuildMaster.Extensibility.Configurations
{
    /// <summary>
    /// Base class of a configuration that is persisted through its [Persistent] properties and can
    /// preconfigure an operation as its template.
    /// </summary>
    [Serializable]
    public abstract class PersistedConfiguration
    {
        protected PersistedConfiguration()
        {
        }
    }
}
