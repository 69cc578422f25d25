/*
 * Tags a property with the Type of a custom variable replacer, stored unchecked; allowed once per
 * property and inherited by overriding properties.
 */
using System;

namespace Privobex.BuildMaster.Extensibility
{
    [Undisclosed]
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class CustomVariableReplacerAttribute : Attribute
    {
        public CustomVariableReplacerAttribute(Type customVariableReplacer)
        {
            this.CustomVariableReplacer = customVariableReplacer;
        }

        public Type CustomVariableReplacer { get; }
    }
}
