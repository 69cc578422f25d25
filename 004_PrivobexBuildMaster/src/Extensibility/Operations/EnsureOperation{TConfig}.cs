using Privobex.BuildMaster.Extensibility.Configurations;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    /// <summary>
    /// Base class for an operation that is responsible for ensuring something is configured.
    /// </summary>
    /// <typeparam name="TConfig">The type of configuration used by the template.</typeparam>
    [UndisclosedAttribute]
    public abstract class EnsureOperation<TConfig> : EnsureOperation, ITemplateContainer<TConfig> where TConfig : PersistedConfiguration, new()
    {
        /// <summary>
        /// Gets or sets an instance of a configuration class that can be used to preconfigure this operation.
        /// </summary>
        [Persistent]
        public TConfig Template { get; set; }

        /// <summary>
        /// Returns an instance of the configuration class that can be used to preconfigure this instance.
        /// </summary>
        /// <returns>An instance of the configuration class or null if not defined.</returns>
        public override PersistedConfiguration GetConfigurationTemplate() => this.Template;
    }
}
