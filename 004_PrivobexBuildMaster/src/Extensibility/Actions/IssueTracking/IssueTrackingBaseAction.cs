/*
 * Base for issue-tracking actions: each creates and checks its provider through the BeforeExecute
 * subscription, and can read the application's category list or answer a get-issues command with
 * serialized issues.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Providers.IssueTracking;

namespace Privobex.BuildMaster.Extensibility.Actions.IssueTracking
{
    [SuppressMessage("Microsoft.Design", "CA1012:AbstractTypesShouldNotHaveConstructors")]
    public abstract class IssueTrackingBaseAction : ProviderBasedAction<IssueTrackingProviderBase>
    {
        protected IssueTrackingBaseAction()
        {
            // The returned provider is discarded, so this handler is kept only for the null check
            // and validation inside CreateProvider.
            BeforeExecute += (sender, e) => ((IssueTrackingBaseAction)sender).CreateProvider();
        }

        protected IssueTrackingProviderBase CreateProvider()
        {
            var provider = this.InitializeProvider();
            if (provider == null)
                throw new InvalidOperationException("Cannot create IssueTrackingProvider Provider.");

            Util.Actions.ValidateProvider(provider.GetType(), this.GetType());

            return provider;
        }

        protected string GetCategories()
        {
            var row = StoredProcs
                .Applications_GetApplication(Context.ApplicationId)
                .ExecuteDataRow();

            // When the indexer yields null, an empty string is returned instead.
            return (row["IssueTracking_CategoryIdList_Text"] ?? "").ToString();
        }

        protected string ProcessGetIssuesCommand(string[] args)
        {
            var provider = this.CreateProvider();
            var catFilter = provider as ICategoryFilterable;
            // Only args[0] is read; with no arguments, or a provider that is not
            // ICategoryFilterable, no category filter is set before fetching.
            if (catFilter != null && args.Length > 0)
            {
                catFilter.CategoryIdFilter = Util.Persistence.DeSerializeToStringArray(args[0]);
            }

            return Util.Persistence.SerializeToBase64String(provider.GetIssues(this.Context.ReleaseNumber));
        }
    }
}
