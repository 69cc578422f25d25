/*
 * Runs an issue tracking action against whatever tracker the current application is configured
 * with. The sealed Execute loads the application row. When a provider ID is set, it deserializes
 * the provider, applies variable replacements to its persistent properties, forwards its log
 * events and applies the category filter. A provider that is also an IssueTrackerConnectionBase
 * goes to ExecuteForConnection with an optional filter configuration; any other provider goes to
 * ExecuteForLegacyProvider. Separately, ExecuteForBuildMaster runs when the application allows
 * BuildMaster issues, so one run can call both a provider method and ExecuteForBuildMaster.
 */
using System;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.IssueTrackerConnections;
using Privobex.BuildMaster.Extensibility.Providers;
using Privobex.BuildMaster.Extensibility.Providers.IssueTracking;
using Privobex.BuildMaster.Extensibility.Variables;
using Privobex.BuildMaster.Web;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions.IssueTracking
{
    public abstract class IssueTrackingActionBase : ActionBase
    {
        protected abstract void ExecuteForConnection(IssueTrackerConnectionBase connection, IssueTrackerConnectionContext context);

        protected abstract void ExecuteForLegacyProvider(IssueTrackingProviderBase provider);

        protected abstract void ExecuteForBuildMaster();

        protected sealed override void Execute()
        {
            // First throws InvalidOperationException if the application has no extended row.
            var server = DB.Applications_GetApplication(this.Context.ApplicationId).Applications_Extended.First();

            if (server.IssueTracking_Provider_Id != null)
            {
                var provData = DB.Providers_GetProvider(server.IssueTracking_Provider_Id);
                if (provData == null)
                    throw new InvalidOperationException("Invalid issue tracking provider ID.");

                // The cast throws if the stored configuration is not an IssueTrackingProviderBase.
                // The using block disposes the provider once the subclass method returns or
                // throws.
                using (var provider = (IssueTrackingProviderBase)Persistence.DeserializeFromPersistedObjectXml(provData.Provider_Configuration))
                {
                    var variableContext = Util.Variables.CreateStandardContext(this.Context, this.Context.Variables);
                    Util.Variables.ApplyVariableReplacementsToPersistentProperties(provider, variableContext);

                    // Subscribing before any Execute method runs routes every provider log message
                    // into this action's log.
                    provider.LogReceived += (s, e) => this.Log(e.LogLevel, e.Message);
                    if (provider is ICategoryFilterable filterable)
                    {
                        filterable.CategoryIdFilter = Persistence.DeserializeToStringArray(server.IssueTracking_CategoryIdList_Text);
                    }

                    if (provider is IssueTrackerConnectionBase connection)
                    {
                        IssueTrackerApplicationConfigurationBase config = null;
                        // With no stored filter configuration, the connection context is built
                        // with a null configuration.
                        if (!string.IsNullOrWhiteSpace(server.IssueTracking_Filter_Configuration))
                        {
                            config = (IssueTrackerApplicationConfigurationBase)Persistence.DeserializeFromPersistedObjectXml(server.IssueTracking_Filter_Configuration);
                            Util.Variables.ApplyVariableReplacementsToPersistentProperties(config, variableContext);
                        }

                        var connectionContext = new IssueTrackerConnectionContext(this.Context, config);
                        
                        this.ExecuteForConnection(connection, connectionContext);
                    }
                    else
                    {
                        this.ExecuteForLegacyProvider(provider);
                    }
                }
            }

            if (server.IssueTracking_AllowBuildMasterIssues_Indicator)
            {
                this.ExecuteForBuildMaster();
            }
        }
    }
}
