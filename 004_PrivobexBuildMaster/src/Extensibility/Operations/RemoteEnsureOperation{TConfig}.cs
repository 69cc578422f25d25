using System;
using Privobex.BuildMaster.Extensibility.Configurations;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// Ensures that a remote operation is performed on an agent using the specified configuration.
    /// </summary>
    [UndisclosedAttribute]
    [Serializable]
    public abstract class RemoteEnsureOperation<TConfig> : RemoteEnsureOperation, ITemplateContainer<TConfig>
        where TConfig : PersistedConfiguration, new()
    {
        /// <summary>
        /// TConfig must have a parameterless constructor, which lets the configuration type be
        /// created when the template is restored.
        /// </summary>
        protected RemoteEnsureOperation()
        {
        }

        /// <summary>
        /// Gets or sets the configuration to be persisted to the operation.
        /// </summary>
        [Persistent]
        public TConfig Template { get; set; }

        /// <summary>
        /// Returns the configuration template, if applicable.
        /// </summary>
        /// <returns>Configuration template.</returns>
        public override PersistedConfiguration GetConfigurationTemplate() => Template;
    }
}
