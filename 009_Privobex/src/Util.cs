using System;
using System.Collections.Generic;
using System.Web;
using System.Diagnostics;
using System.Reflection;

namespace Privobex
{
    /// <summary>
    /// Extension helpers for delegates, value comparison and reflection lookups used across the
    /// library.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Executes this method for .NET 2 applications only; it ignores the method call on other (.NET3+) apps.
        /// </summary>
        /// <param name="action">The delegate to execute.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="action"/> is null.</exception>
        [Conditional("DOTNET2")]
        public static void ExecuteForDotNet2(this Action action)
        {
            // Because of the Conditional attribute, the compiler drops whole calls to this method
            // unless DOTNET2 is defined, so without it this check never runs either.
            if (action == null)
            {
                throw new ArgumentNullException("@delegate");
            }

            action();
        }

        /// <summary>
        /// Determines whether this instance exists within any of the specified IConvertibles.
        /// </summary>
        /// <param name="i">The value to find.</param>
        /// <param name="isOneOf">The possible values of the instance.</param>
        /// <returns>
        ///  <c>true</c> if this instance equals to one of the <paramref name="isOneOf"/> parameters; otherwise, <c>false</c>.
        /// </returns>
        [CLSCompliant(false)]
        public static bool In(this IConvertible i, params IConvertible[] isOneOf)
        {
            // Comparison uses the boxed value's Equals, so types must match: 1.In(1L) is false,
            // because an int never equals a long.
            foreach (var c in isOneOf)
            {
                if (i.Equals(c))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns an instance of the attribute if it is declared on the supplied member. 
        /// </summary>
        /// <typeparam name="T">The <see cref="System.Attribute"/> type to be found</typeparam>
        /// <param name="member">The member.</param>
        /// <returns>The instance of the attribute if it was found, or null.</returns>
        public static T GetCustomAttribute<T>(this ICustomAttributeProvider member) where T : Attribute
        {
            if (member == null)
            {
                throw new ArgumentNullException("member");
            }

            // Inherited attributes are included here, so an attribute declared on a base member
            // can be returned for an override.
            var attributes = member.GetCustomAttributes(typeof(T), true);
            if (attributes.Length > 0)
            {
                // Only the first match is returned; with several instances the choice depends on
                // the order reflection reports them in.
                return (T)attributes[0];
            }

            return null;
        }

        /// <summary>
        /// Determines the generic arguments of a Generic Class, Struct, or Interface that is passed.  This method will traverse up the ancestor chain in order
        /// to determine the arguments, so even if only a single generic interface and a concrete type declares the generic arguments, each generic 
        /// argument array will be returned in the same order they were given.
        /// </summary>
        /// <param name="type">The type to traverse.</param>
        /// <param name="genericTypeDefinition">The generic type to locate in <paramref name="type"/>'s heiarchy.</param>
        /// <returns>An array of <see cref="System.Type"/> that describes all of the generic arguments defined for the <paramref name="genericTypeDefinition"/> on the <paramref name="type"/>, or an empty <see cref="System.Type"/> array if <paramref name="type"/> does not implement <paramref name="genericTypeDefinition"/>.</returns>
        /// <example>
        /// class List&lt;T&gt; : Type { }
        /// class ConcreteList : List&lt;string&gt; { }
        /// type.GetGenericArgumentsFromAncestor(typeof(List&lt;&gt;)) = { string }
        /// </example>
        public static Type[] GetGenericArgumentsFromAncestor(this Type type, Type genericTypeDefinition)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            if (genericTypeDefinition == null)
            {
                throw new ArgumentNullException("genericTypeDefinition");
            }

            if (!genericTypeDefinition.IsGenericTypeDefinition)
            {
                throw new ArgumentException("genericTypeDefinition is not a Generic Type Definition", "genericTypeDefinition");
            }

            // Only the base class chain is walked, never interfaces, so a generic interface
            // definition yields an empty array.
            do
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == genericTypeDefinition)
                {
                    return type.GetGenericArguments();
                }

                type = type.BaseType;
            }
            while (type != null);

            return new Type[0];
        }

        /// <summary>
        /// Returns the value stored under the key, or the default of the value type when the key is absent.
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            return dictionary.TryGetValue(key, out var value) ? value : default(TValue);
        }
    }
}
