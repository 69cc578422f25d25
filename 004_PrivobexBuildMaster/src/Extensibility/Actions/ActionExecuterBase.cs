using System;
using System.Linq;
using System.Reflection;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Configurers.Extension;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Invokes an action based on the specified metadata.
    /// </summary>
    /// <remarks>
    /// <para>Extension configurations provide a generic way for extensions to define configurable attributes
    /// and solves problems where extension connection details change on different plans or between environments.
    /// See the <see cref="ExtensionConfigurerBase"/> for more details.</para>
    /// <para>Action makers should have this attribute:</para>
    /// <code>[ExtensionConfurer(typeof(MyExtensionConfurerClass))]</code>
    /// </remarks>
    public abstract class ActionExecuterBase : IDisposable
    {
        /// <summary>
        /// Supplies the context passed to the action on each ExecuteAction call; each derived
        /// executer decides what that context is.
        /// </summary>
        protected internal abstract IActionExecutionContext GetExecutionContext();
        /// <summary>
        /// Initalizes <see cref="ActionExecuterBase"/> with the specified action and optional extension configuration.
        /// </summary>
        /// <param name="action">Action to execute.</param>
        /// <param name="extensionConfigurationId">Optional ID of the extension configuration to use when executing the action.</param>
        protected ActionExecuterBase(ActionBase action, int? extensionConfigurationId = null)
        {
            // A null action is rejected here so Log and ExecuteAction never need to check for it.
            if (action == null)
                throw new ArgumentNullException(nameof(action));

            this.Action = action;
            this.ExtensionConfigurationId = extensionConfigurationId;
        }

        /// <summary>
        /// Gets the action associated with this executer.
        /// </summary>
        protected ActionBase Action { get; }
        /// <summary>
        /// Gets the ID of the extension configuration to use.
        /// </summary>
        public int? ExtensionConfigurationId { get; }

        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="logLevel">Log level to use.</param>
        /// <param name="message">Message to log.</param>
        protected void Log(MessageLevel logLevel, string message)
        {
            this.Action.Log(logLevel, message);
        }

        /// <summary>
        /// Gets a strongly typed extension configurer object based on the "ExtensionConfigurationXml" column of the ExtensionConfigurations table.
        /// </summary>
        /// <returns>A strongly typed extension configurer object.</returns>
        protected internal virtual ExtensionConfigurerBase GetExtensionConfigurer()
        {
            // The configurer type is read from an attribute on the action's assembly, not the
            // action class, so all actions in one extension share one configurer type.
            var configurationType = this.Action.GetType().Assembly.GetCustomAttribute<ExtensionConfigurerAttribute>();
            if (configurationType == null)
                return null;

            // Configurations are keyed by "FullName,AssemblyName" with no version or culture, e.g.
            // "My.Configurer,MyExtension".
            var configurations = StoredProcs.ExtensionConfiguration_GetConfigurations(configurationType.ExtensionConfigurerType.FullName + "," + configurationType.ExtensionConfigurerType.Assembly.GetName().Name).Execute();
            var defaultConfiguration = configurations.FirstOrDefault(p => p.Default_Indicator == Data.Domains.YN.Yes);

            // An explicit configuration ID always wins; the default configuration is used only
            // when none was given.
            int? configId = this.ExtensionConfigurationId;
            if (!configId.HasValue && defaultConfiguration != null)
                configId = defaultConfiguration.ExtensionConfiguration_Id;

            // With no ID and no default configuration, the action runs without a configurer.
            if (!configId.HasValue)
                return null;

            // An ID that matches none of this configurer type's rows yields null rather than an
            // exception.
            var configuration = configurations.FirstOrDefault(p => p.ExtensionConfiguration_Id == configId.GetValueOrDefault());
            if (configuration == null)
                return null;

            return (ExtensionConfigurerBase)Persistence.DeserializeFromPersistedObjectXml(configuration.Extension_Configuration);
        }

        /// <summary>
        /// Executes the Execute method of the action on the current thread.
        /// </summary>
        public virtual bool ExecuteAction(bool resumeOnError, bool logErrorsAsWarnings)
        {
            // The configurer is looked up again on every call, so changes to the stored
            // configuration are seen on the next execution.
            return this.Action.ExecuteInternal(GetExecutionContext(), this.GetExtensionConfigurer(), resumeOnError, logErrorsAsWarnings);
        }
        public void Dispose()
        {
            // SuppressFinalize runs before Dispose(true), so a derived Dispose that throws still
            // leaves the finalizer suppressed.
            GC.SuppressFinalize(this);
            Dispose(true);
        }
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
