using System;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Identifies properties to be used as arguments and specifies scope for variable functions.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    [Obsolete("Use [Category] and/or [LegacyAlias] instead.", true)]
    public sealed class VariableFunctionPropertiesAttribute : Attribute
    {
        /// <summary>
        /// Initializes new instance of class setting defaults values.
        /// </summary>
        public VariableFunctionPropertiesAttribute()
        {
        }

        /// <summary>
        /// Gets or sets an alias that can be used in addition to the qualified type, e.g. "strReplace" or "pkgGetContents"
        /// </summary>
        public string LegacyAlias { get; set; }

        /// <summary>
        /// Gets or sets the context in which the callable variable can be executed.
        /// </summary>
        public VariableFunctionScope Scope { get; set; }

        /// <summary>
        /// Gets or sets the Category name to group the callable variable by.
        /// </summary>
        public string Category { get; set; }
    }
}
