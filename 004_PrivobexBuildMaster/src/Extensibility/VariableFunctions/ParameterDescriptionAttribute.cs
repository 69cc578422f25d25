using System;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Specifies the display Name and Summary for type properties at design-time; metadata is used for script
    /// IntelliScript and HelpText.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class ParameterDescriptionAttribute : Attribute
    {
        /// <summary>
        /// Type initializer.
        /// </summary>
        /// <param name="index">Index of the argument.</param>
        /// <param name="name">Parameter name to display as instructions.</param>
        public ParameterDescriptionAttribute(int index, string name)
        {
            // Name is never null, so display code does not need to check it; Summary can still be
            // null.
            this.Index = index;
            this.Name = name ?? string.Empty;
        }

        /// <summary>
        /// Gets the index of the argument position.
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// Gets the parameter name to display as instructions.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets or sets the description of the parameter to be displayed as help text.
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates if the parameter is required.
        /// </summary>
        public bool IsRequired { get; set; }
    }
}
