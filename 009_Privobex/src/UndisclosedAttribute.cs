using System;

namespace Privobex
{
    /// <summary>
    /// Indicates that the API should not be disclosed in the public API documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class UndisclosedAttribute : Attribute
    {
    }
}
