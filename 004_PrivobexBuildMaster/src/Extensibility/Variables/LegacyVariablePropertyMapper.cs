/*
 * Uses reflection to bind a list of runtime argument values to the parameter properties of a
 * VariableFunction, then evaluates it. SetProperties orders the properties marked with
 * VariableFunctionParameterAttribute by Index and fills them by position. It throws if a required
 * property is left unfilled, and hands any extra arguments to the property named by
 * VariadicVariableFunctionAttribute. CoerceValue converts each value to the target type, recursing
 * into element types for IEnumerable<T>.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Privobex.ExecutionEngine;
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    internal static class LegacyVariablePropertyMapper
    {
        public static RuntimeValue SetProperties(VariableFunction function, IList<RuntimeValue> arguments, IVariableFunctionContext context)
        {
            var type = function.GetType();
            // Properties without the parameter attribute are ignored, and a DisplayNameAttribute,
            // when present, names the property in the missing-argument error.
            var properties = type.GetProperties()
                .Select(p => new { p, a = p.GetCustomAttribute<VariableFunctionParameterAttribute>() })
                .Where(a => a.a != null)
                .Select(a => new { a.a, a.p, n = a.p.GetCustomAttribute<DisplayNameAttribute>() })
                .OrderBy(a => a.a.Index)
                .Select(a => new { Optional = a.a.Optional, Property = a.p, DisplayName = a.n?.DisplayName })
                .ToList();

            // Example: three parameters and five arguments give 3, leaving two arguments for the
            // variadic property; two arguments give 2, so the third parameter must be optional.
            int matchingCount = Math.Min(properties.Count, arguments.Count);
            for (int i = 0; i < matchingCount; i++)
            {
                var argument = arguments[i];
                var property = properties[i];
                object value = CoerceValue(argument, property.Property.PropertyType);
                property.Property.SetValue(function, value);
            }

            // Only the first unfilled required property is reported; unfilled optional properties
            // keep whatever value the instance already holds.
            var missing = properties.Skip(matchingCount).FirstOrDefault(p => !p.Optional);
            if (missing != null)
                throw new VariableFunctionArgumentMissingException(missing.DisplayName ?? missing.Property.Name);

            // Extra arguments are dropped when there is no variadic attribute, the named property
            // does not exist, or its type is not exactly IEnumerable<T>.
            var variadicAttribute = type.GetCustomAttribute<VariadicVariableFunctionAttribute>();
            if (variadicAttribute != null)
            {
                var variadicProperty = type.GetProperty(variadicAttribute.VariadicPropertyName);
                if (variadicProperty != null)
                {
                    var variadicType = GetEnumerableType(variadicProperty.PropertyType);
                    if (variadicType != null)
                    {
                        var variadicValue = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(variadicType));
                        foreach (var argument in arguments.Skip(matchingCount))
                        {
                            variadicValue.Add(CoerceValue(argument, variadicType));
                        }
                        variadicProperty.SetValue(function, variadicValue);
                    }
                }
            }

            return function.Evaluate(context);
        }

        private static object CoerceValue(RuntimeValue value, Type type)
        {
            // Nullable<T> is unwrapped, so an int? property is converted as int.
            type = Nullable.GetUnderlyingType(type) ?? type;

            var enumerableType = GetEnumerableType(type);
            if (enumerableType != null)
            {
                var enumerableValue = value.AsEnumerable();

                // A scalar given where a sequence is expected becomes a one-element array.
                if (enumerableValue == null)
                {
                    var array = Array.CreateInstance(enumerableType, 1);
                    array.SetValue(CoerceValue(value, enumerableType), 0);
                    return array;
                }
                else
                {
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(enumerableType));
                    foreach (var item in enumerableValue)
                    {
                        list.Add(CoerceValue(item, enumerableType));
                    }
                    return list;
                }
            }

            if (type == typeof(string))
            {
                var s = value.AsString();
                if (s == null)
                    throw new Exception("bad value");

                return s;
            }
            else if (type == typeof(bool))
            {
                var b = value.AsBoolean();
                if (b == null)
                    throw new Exception("bad value");

                return b;
            }
            else if (type.IsEnum)
            {
                // For a [Flags] enum given a vector, each element is parsed by name and the
                // results are ORed, so the vector Read, Write yields Read | Write.
                if (Attribute.IsDefined(type, typeof(FlagsAttribute)) && value.ValueType == RuntimeValueType.Vector)
                {
                    List<dynamic> values = new List<dynamic>();
                    foreach (var item in value.AsEnumerable())
                    {
                        dynamic enumValue = Enum.Parse(type, item.AsString());
                        values.Add(enumValue);
                    }
                    if (values.Count > 0)
                    {
                        var itemValue = values[0];
                        foreach (var item in values.Skip(1))
                        {
                            itemValue |= item;
                        }
                        return itemValue;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    // Enum.Parse is case-sensitive and also accepts comma-separated names or a
                    // numeric string.
                    return Enum.Parse(type, value.AsString());
                }
            }

            // Other types, such as int, are converted from the string form with
            // Convert.ChangeType, which uses the current culture.
            return Convert.ChangeType(value.AsString(), type);
        }
        /// <summary>
        /// Only the closed IEnumerable&lt;T&gt; interface itself qualifies; List&lt;T&gt;, arrays
        /// and string return null and are treated as scalars.
        /// </summary>
        private static Type GetEnumerableType(Type type)
        {
            if (!type.IsGenericType)
                return null;

            if (type.GetGenericTypeDefinition() != typeof(IEnumerable<>))
                return null;

            return type.GetGenericArguments()[0];
        }
    }
}
