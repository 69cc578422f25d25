using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// An IIssueTrackingProvider which contains categories allowing the returned issues to be filtered.
    /// </summary>
    public interface ICategoryFilterable
    {
        /// <summary>
        /// Gets or sets a list of category IDs to which issues will be filtered.
        /// </summary>
        [Persistent]
        string[] CategoryIdFilter { get; set; }

        /// <summary>
        /// Gets the names of the category types. Should always match in order with GetCategories.Category.TypeId.
        /// </summary>
        string[] CategoryTypeNames { get; }

        /// <summary>
        /// Gets the categories available on this provider.
        /// </summary>
        /// <returns>IssueTrackerCategory objects.</returns>
        IssueTrackerCategory[] GetCategories();
    }
}
