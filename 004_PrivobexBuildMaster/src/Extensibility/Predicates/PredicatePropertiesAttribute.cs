/*
 * Supplies the name and description metadata for predicate extension classes, allowing one per
 * class, not inherited.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Predicates
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    [Undisclosed]
    public sealed class PredicatePropertiesAttribute : ExtensionPropertiesAttribute
    {
        public PredicatePropertiesAttribute(string name, string desc)
            : base(name, desc)
        {
        }
    }
}
