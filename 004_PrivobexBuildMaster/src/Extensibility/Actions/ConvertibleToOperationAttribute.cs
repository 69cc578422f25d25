using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Denotes that the target class can be converted to an Privobex.BuildMaster.Extensibility.Operations.Operation
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class ConvertibleToOperationAttribute : Attribute
    {
        /// <summary>
        /// Creates a new instance of ConvertibleToOperationAttribute
        /// </summary>
        /// <param name="converterType">Type to use to instantiate a converter</param>
        public ConvertibleToOperationAttribute(Type converterType)
        {
            // The type is stored unchecked; nothing here verifies that it can actually produce a
            // converter.
            this.ConverterType = converterType;
        }

        /// <summary>
        /// Type to use to instantiate a converter
        /// </summary>
        public Type ConverterType { get; }
    }
}
