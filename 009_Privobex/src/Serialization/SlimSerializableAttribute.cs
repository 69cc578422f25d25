using System;

namespace Privobex.Serialization
{
    /// <summary>
    /// Marks a class (and the classes derived from it) as one that <see cref="SlimBinaryFormatter"/>
    /// writes field by field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = true)]
    public sealed class SlimSerializableAttribute : Attribute
    {
    }
}
