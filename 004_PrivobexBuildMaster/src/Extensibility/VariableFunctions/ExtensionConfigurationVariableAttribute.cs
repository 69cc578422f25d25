/*
 * Class-level attribute that marks a configuration variable with its expected data type, an
 * optional suggestion provider type and whether a value is required.
 */
using System;
using Privobex.BuildMaster.Extensibility.Suggestions;

namespace Privobex.Extensibility.VariableFunctions
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ExtensionConfigurationVariableAttribute : Attribute
    {
        public ExpectedValueDataType Type { get; set; }
        public System.Type SuggestionProvider { get; set; }
        public bool Required { get; set; }
    }
}
