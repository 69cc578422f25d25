/*
 * Property attribute that binds a variable function parameter to a positional index and marks
 * whether that argument may be omitted.
 */
using System;

namespace Privobex.Extensibility.VariableFunctions
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class VariableFunctionParameterAttribute : Attribute
    {
        public VariableFunctionParameterAttribute(int index)
        {
            this.Index = index;
        }
        public int Index { get; }
        public bool Optional { get; set; }
    }
}
