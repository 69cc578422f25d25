using System;

namespace Privobex.BuildMaster.Extensibility.Configurers.Extension
{
    /// <summary>
    /// Base class of an extension's configurer: the settings that all actions of the extension
    /// share, persisted through their [Persistent] properties. The extension names its configurer
    /// with <see cref="ExtensionConfigurerAttribute"/>.
    /// </summary>
    [Serializable]
    public abstract class ExtensionConfigurerBase
    {
        protected ExtensionConfigurerBase()
        {
        }
    }
}
