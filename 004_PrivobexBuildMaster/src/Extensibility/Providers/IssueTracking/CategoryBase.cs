using System;

namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Users must define their own Category object for use within their IssueTrackingProvider implementation.
    /// The CategoryBase abstract holds simple eponymous members--CategoryId, CategoryName, and SubCategories.
    /// </summary>
    [Serializable]
    public abstract class CategoryBase
    {
        private string _CategoryId = null;
        private string _CategoryName = null;
        /// <summary>
        /// Categories can contain child categories, forming a tree; null is stored as given.
        /// </summary>
        private CategoryBase[] _SubCategories = null;

        protected CategoryBase(string categoryId, string categoryName, CategoryBase[] subCategories)
        {
            _CategoryId = categoryId;
            _CategoryName = categoryName;
            // All values, including the array, are stored as passed, with no copies or null
            // checks, and nothing can change them afterwards.
            _SubCategories = subCategories;
        }

        public string CategoryId
        {
            get { return _CategoryId; }
        }

        public string CategoryName
        {
            get { return _CategoryName; }
        }

        public CategoryBase[] SubCategories
        {
            get { return _SubCategories; }
        }
    }
}
