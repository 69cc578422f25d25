/*
 * Marks a class with one alternate legacy name, stored exactly as given; at most one per class.
 */
using System;

namespace Privobex.Extensibility.VariableFunctions
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class LegacyAliasAttribute : Attribute
    {
        public string LegacyAlias { get; private set; }

        public LegacyAliasAttribute(string legacyAlias)
        {
            this.LegacyAlias = legacyAlias;
        }
    }
}
