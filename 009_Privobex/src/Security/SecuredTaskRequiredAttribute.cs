using System;

namespace Privobex.Security
{
    /// <summary>
    /// Attribute for items that require a SecuredTask to be executed.
    /// </summary>
    [CLSCompliant(false)]
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = true)]
    public sealed class SecuredTaskRequiredAttribute : Attribute
    {
        /// <summary>
        /// Gets the SecuredTask required to access the item.
        /// </summary>
        public SecuredTask SecuredTaskRequired { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecuredTaskRequiredAttribute"/> class.
        /// </summary>
        /// <param name="task">The SecuredTask required to access the item.</param>
        public SecuredTaskRequiredAttribute(SecuredTask task)
        {
            // The task is checked here, so a constructed attribute always carries a non-null task
            // for readers to dereference.
            if (task == null)
            {
                throw new ArgumentNullException("task");
            }

            this.SecuredTaskRequired = task;
        }
    }
}
