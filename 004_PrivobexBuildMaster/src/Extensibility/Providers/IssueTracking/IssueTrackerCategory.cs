using System;

namespace Privobex.BuildMaster.Extensibility.Providers.IssueTracking
{
    /// <summary>
    /// Represents a category of issues of a specific type.
    /// </summary>
    [Serializable]
    public class IssueTrackerCategory
    {
        /// <summary>
        /// Set only by the constructors, so instances are read-only apart from overriding the
        /// virtual properties.
        /// </summary>
        private string categoryId;
        private string categoryName;
        private IssueTrackerCategory[] subcategories;

        /// <summary>
        /// Not intended to be called directly.
        /// </summary>
        protected IssueTrackerCategory()
        {
        }

        /// <summary>
        /// Creates a new instance of the IssueTrackerCategory class.
        /// </summary>
        /// <param name="categoryId">Category ID.</param>
        /// <param name="categoryName">Category name.</param>
        public IssueTrackerCategory(string categoryId, string categoryName)
            : this(categoryId, categoryName, null)
        {
        }

        /// <summary>
        /// Creates a new instance of the IssueTrackerCategory class.
        /// </summary>
        /// <param name="categoryId">Category ID.</param>
        /// <param name="categoryName">Category name.</param>
        /// <param name="subcategories">Subcategories belonging to this instance.</param>
        public IssueTrackerCategory(string categoryId, string categoryName, params IssueTrackerCategory[] subcategories)
        {
            this.categoryId = categoryId;
            this.categoryName = categoryName;
            // Subcategories is never null when this constructor runs; passing null, including
            // through the two-argument constructor, yields an empty array.
            this.subcategories = subcategories ?? new IssueTrackerCategory[0];
        }

        /// <summary>
        /// ID for the category.
        /// </summary>
        public virtual string CategoryId
        {
            get { return this.categoryId; }
        }

        /// <summary>
        /// Name for the category.
        /// </summary>
        public virtual string CategoryName
        {
            get { return this.categoryName; }
        }

        /// <summary>
        /// Subcategories that belong to this category.
        /// </summary>
        public virtual IssueTrackerCategory[] Subcategories
        {
            get { return this.subcategories; }
        }
    }
}
