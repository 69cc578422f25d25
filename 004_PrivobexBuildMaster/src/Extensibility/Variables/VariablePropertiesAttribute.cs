/*
 * Supplies the name and description metadata for variable extension classes, allowing one per
 * class, not inherited.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class VariablePropertiesAttribute : ExtensionPropertiesAttribute
    {
        public VariablePropertiesAttribute(string name, string desc)
            : base(name, desc)
        {
        }
    }
}
