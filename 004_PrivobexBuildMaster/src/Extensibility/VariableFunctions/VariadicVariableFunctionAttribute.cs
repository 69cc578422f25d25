using System;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Indicates that this function can accept a variable number of arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class VariadicVariableFunctionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VariadicVariableFunctionAttribute"/> class.
        /// </summary>
        /// <param name="variadicPropertyName">The name of the property to receive the remainder of the function's arguments.</param>
        public VariadicVariableFunctionAttribute(string variadicPropertyName)
        {
            // The name is resolved with GetProperty when arguments are mapped; if no such property
            // exists, the surplus arguments are ignored.
            this.VariadicPropertyName = variadicPropertyName;
        }

        /// <summary>
        /// Gets the name of the property to receive the remainder of the function's arguments.
        /// </summary>
        public string VariadicPropertyName { get; }
    }
}
