using System;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Providers;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Base class for actions that use a provider (such as <see cref="ISourceControlProvider"/>) that implements a member of provider class <typeparamref name="TProvider"/>.
    /// </summary>
    /// <typeparam name="TProvider">Provider class associated with this action.</typeparam>
    public abstract class ProviderBasedAction<TProvider> : ProviderBasedAction
        where TProvider : ProviderBase
    {
        protected ProviderBasedAction()
        {
        }

        /// <summary>
        /// Gets the provider used for this action.
        /// </summary>
        /// <remarks>This property cannot be accessed until execution is complete.  It can be accessed while remotely executing.</remarks>
        [Persistent]
        protected TProvider Provider { get; private set; }

        /// <summary>
        /// Called locally to execute the action.  Must be overridden if <see cref="ProcessRemoteCommand(string, string[])"/>
        /// is not overriden (this is the standard case).
        /// </summary>
        /// <remarks>ExecuteProviderBasedAction will be called on any base class that implements this class with
        /// the <see cref="Provider"/> available to it.</remarks>
        protected override void Execute()
        {
            // Falls back to the type name when the concrete class has no DisplayName attribute.
            this.LogInformation("Executing {0}...", this.GetType().GetCustomAttribute<System.ComponentModel.DisplayNameAttribute>()?.DisplayName ?? this.GetType().Name);
            this.ExecuteProviderBasedAction();
        }

        /// <summary>
        /// Called remotely to process a command.  Must be overridden if <see cref="Execute"/>
        /// is not overriden.
        /// </summary>
        /// <param name="name">Name of the command to process.</param>
        /// <param name="args">Arguments associated with the command.</param>
        /// <returns>String returned to the initiating server.</returns>
        /// <remarks>ExecuteProviderBasedAction will be called on any base class that implements this class with
        /// the <see cref="Provider"/> available to it.</remarks>
        protected internal override string ProcessRemoteCommand(string name, string[] args)
        {
            // The remote path ignores name and args and always returns null.
            this.ExecuteProviderBasedAction();
            return null;
        }

        /// <summary>
        /// Concrete classes should override this to execute their action.
        /// </summary>
        /// <exception cref="NotImplementedException">This method is not overriden by a base class.</exception>
        /// <remarks>Concrete action classes should call <see cref="ExecuteProviderBasedAction"/>
        /// in their overrides of <see cref="Execute()"/> and <see cref="ProcessRemoteCommand(string, string[])"/></remarks>
        protected virtual void ExecuteProviderBasedAction()
        {
            throw new NotImplementedException("The ExecuteProviderBasedAction method was not implemented; you must implement either ExecuteProviderBasedAction, or Execute/ProcessRemoteCommand.");
        }

        /// <summary>
        /// Invokes the <see cref="RemoteActionBase.BeforeExecute"/> event handler.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnBeforeExecute(EventArgs e)
        {
            base.OnBeforeExecute(e);
            // The provider is created after the base handlers run, so it already exists when
            // Execute starts.
            this.Provider = this.InitializeProvider();
        }

        /// <summary>
        /// Invokes the <see cref="RemoteActionBase.BeforeProcessRemoteCommand"/> event handler.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected override void OnBeforeProcessRemoteCommand(EventArgs e)
        {
            base.OnBeforeProcessRemoteCommand(e);

            //For remote execution, attach the LogReceived event to the deserialized provider.
            if (this.Provider != null)
                this.Provider.LogReceived += this.Provider_LogReceived;
        }

        internal virtual TProvider InitializeProvider()
        {
            // A zero or negative ID falls back to a case-insensitive name match; if no provider
            // has that name, the lookup below fails.
            if (this.ProviderId <= 0)
            {
                var providerByName = StoredProcs.Providers_GetProviders().Execute().Where(p => string.Equals(p.Provider_Name, this.ProviderName, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (providerByName != null)
                    this.ProviderId = providerByName.Provider_Id.GetValueOrDefault();
            }

            TProvider provider;
            try
            {
                // Any failure, including a missing provider row, is rewrapped with the provider ID
                // for diagnosis.
                provider = (TProvider)Persistence.DeserializeFromPersistedObjectXml(StoredProcs.Providers_GetProvider(this.ProviderId).Execute().Provider_Configuration);

                var args = new ProviderInitializedEventArgs(provider);
                this.OnProviderInitialized(args);

                // A handler's replacement is used only if it is a TProvider; otherwise the
                // deserialized provider is kept.
                provider = (args.Provider as TProvider) ?? provider;

                //override agent
                provider.SetAgent(this.Context.Agent, false);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(
                    string.Format(
                        "Unable to create a {0} from provider ID #{1}: The extension may be out of date, have been deleted, or was unable to load.",
                        typeof(TProvider).Name,
                        this.ProviderId),
                    ex
                );
            }

            // Subscribed outside the try, so an exception thrown by a subscriber is not rewrapped.
            provider.LogReceived += this.Provider_LogReceived;
            return provider;
        }

        private void Provider_LogReceived(object sender, LogReceivedEventArgs e)
        {
            this.Log(e.LogLevel, e.Message);
        }
    }

    /// <summary>
    /// A non-generic class from which ProviderBasedActions derive.
    /// </summary>
    public abstract class ProviderBasedAction : RemoteActionBase
    {
        internal ProviderBasedAction()
        {
        }

        public event EventHandler<ProviderInitializedEventArgs> ProviderInitialized;

        /// <summary>
        /// Gets or sets the id of the provider.
        /// </summary>
        [Persistent]
        public int ProviderId { get; set; }

        /// <summary>
        /// If ProviderId is 0 (such as when no configuration has been saved yet),
        /// then first try using the ProviderName.
        /// </summary>
        [Persistent]
        public string ProviderName { get; set; }

        /// <summary>
        /// Gets the provider name, catching and ignoring any exceptions in case the provider has been deleted.
        /// </summary>
        protected virtual string GetProviderNameSafe()
        {
            // A stored name wins; the database is queried only when the name is empty.
            var name = this.ProviderName;
            if (string.IsNullOrEmpty(name))
            {
                try
                {
                    name = StoredProcs.Providers_GetProvider(this.ProviderId).Execute().Provider_Name;
                }
                catch
                {
                    // Any lookup failure, such as a deleted provider, yields "(unknown)" instead
                    // of throwing.
                    name = "(unknown)";
                }
            }

            return name;
        }

        /// <summary>
        /// Invokes the <see cref="ProviderInitialized"/> event handler.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected virtual void OnProviderInitialized(ProviderInitializedEventArgs e)
        {
            // Null is rejected even when there are no subscribers.
            if (e == null)
                throw new ArgumentNullException(nameof(e));

            var handler = this.ProviderInitialized;
            if (handler != null)
                handler(this, e);
        }
    }
}
