using System;

namespace Privobex.Serialization
{
    /// <summary>
    /// Names a type under which instances of this class were persisted before, so that persisted
    /// objects stored under that name are read as this class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class PersistFromAttribute : Attribute
    {
        public PersistFromAttribute(string typeName)
        {
            this.TypeName = typeName;
        }

        /// <summary>
        /// Gets the former type name, as "Namespace.Type,Assembly".
        /// </summary>
        public string TypeName { get; }
    }
}
