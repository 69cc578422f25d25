/*
 * Marks any code element so it is left out of the public API documentation; it can be applied once
 * per element, is not inherited, and the attribute carries the mark on itself and on its own
 * members.
 */
using System;
using System.Linq;

namespace Privobex
{
    /// <summary>
    /// Indicates that the API should not be disclosed in the public API documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=false)]
    [Undisclosed]
    public sealed class UndisclosedAttribute : Attribute
    {
        [Undisclosed]
        public UndisclosedAttribute()
        {
        }

        [Undisclosed]
        private sealed class UndisclosedObject
        {
            [Undisclosed]
            [return: Undisclosed]
            public override bool Equals([Undisclosed] object obj)
            {
                // Defers to object, so equality stays reference identity and the hash code stays
                // the default one.
                return base.Equals(obj);
            }

            [Undisclosed]
            [return: Undisclosed]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }
    }
}
