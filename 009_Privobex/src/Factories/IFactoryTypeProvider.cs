using System;

namespace Privobex.Factories
{
    /// <summary>
    /// Names the concrete type to create for a factory base type.
    /// </summary>
    public interface IFactoryTypeProvider
    {
        /// <summary>
        /// Returns the assembly-qualified name of the type to create for factory type t, or null
        /// when none is configured.
        /// </summary>
        string GetFactoryTypeName(Type t);
    }
}
