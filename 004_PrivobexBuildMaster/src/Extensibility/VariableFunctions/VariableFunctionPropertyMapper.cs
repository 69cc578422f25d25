/*
 * Binds a call's positional runtime arguments to a variable function's properties and then
 * evaluates it. SetProperties takes the properties marked with VariableFunctionParameterAttribute,
 * sorts them by Index, and fills them in that order with values converted by CoerceValue. It then
 * checks that every unfilled parameter is optional. If the class names a variadic property, the
 * arguments left over go into that property. CoerceValue converts one RuntimeValue to a target
 * type and calls itself for each element when GetEnumerableType reports an IEnumerable<T>.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Privobex.ExecutionEngine;

namespace Privobex.Extensibility.VariableFunctions
{
    internal static class VariableFunctionPropertyMapper
    {
        public static RuntimeValue SetProperties(VariableFunction function, IList<RuntimeValue> arguments, IGenericBuildMasterContext context)
        {
            var functionType = function.GetType();
            // Only the relative order of Index values matters for matching arguments, so gaps are
            // allowed: parameters with indexes 0, 2 and 5 receive arguments 0, 1 and 2.
            var propInfos = functionType.GetProperties()
                .Select(p => new
                {
                    P = p,
                    Attribute = p.GetCustomAttribute<VariableFunctionParameterAttribute>()
                })
                .Where(a => a.Attribute != null)
                .Select(a => new
                {
                    a.P,
                    a.Attribute,
                    DisplayName = a.P.GetCustomAttribute<DisplayNameAttribute>()
                })
                .OrderBy(a => a.Attribute.Index)
                .Select(a => new
                {
                    Property = a.P,
                    Optional = a.Attribute.Optional,
                    DisplayName = a.DisplayName?.DisplayName
                })
                .ToList();

            // Example: with 3 parameters and 5 arguments, iterations is 3. Arguments 3 and 4 then
            // reach the variadic property, or are ignored if the class has none.
            int iterations = Math.Min(propInfos.Count, arguments.Count);
            for (int i = 0; i < iterations; i++)
            {
                var arg = arguments[i];
                var prop = propInfos[i];

                object value = CoerceValue(arg, prop.Property.PropertyType);
                prop.Property.SetValue(function, value, null);
            }

            // ensure missing properties are optional
            if (iterations < propInfos.Count)
            {
                // Only the parameters past the supplied arguments are checked. The first required
                // one in Index order is reported, by its display name if it has one, otherwise by
                // its property name.
                var firstRequired = propInfos.Skip(iterations).FirstOrDefault(p => !p.Optional);
                if (firstRequired != null)
                    throw new VariableFunctionArgumentMissingException(firstRequired.DisplayName ?? firstRequired.Property.Name);
            }

            var isVariadic = functionType.GetCustomAttribute<VariadicVariableFunctionAttribute>();
            if (isVariadic != null)
            {
                var variadicProperty = functionType.GetProperty(isVariadic.VariadicPropertyName);
                if (variadicProperty != null)
                {
                    var enumerableType = GetEnumerableType(variadicProperty.PropertyType);
                    if (enumerableType != null)
                    {
                        // The list is created even when no arguments remain, so a variadic
                        // IEnumerable<T> property receives an empty list in that case.
                        var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(enumerableType));
                        foreach (var value in arguments.Skip(iterations))
                            list.Add(CoerceValue(value, enumerableType));

                        variadicProperty.SetValue(function, list, null);
                    }
                }
            }

            // Evaluate runs on the same instance whose properties were just assigned, so the
            // result reflects this call's arguments.
            return function.Evaluate(context);
        }

        private static object CoerceValue(RuntimeValue value, Type type)
        {
            // Nullable types are reduced to their underlying type, so an int? property is
            // converted the same way as an int.
            var nullableBaseType = Nullable.GetUnderlyingType(type) ?? type;

            var enumerableType = GetEnumerableType(nullableBaseType);
            if (enumerableType != null)
            {
                // A null sequence means the value is a scalar. For an IEnumerable<string> target,
                // the scalar "a" becomes the one-element array ["a"].
                var enumerable = value.AsEnumerable();
                if (enumerable == null)
                {
                    // not a vector, so just wrap it in an array
                    var wrapped = Array.CreateInstance(enumerableType, 1);
                    wrapped.SetValue(CoerceValue(value, enumerableType), 0);
                    return wrapped;
                }
                else
                {
                    var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(enumerableType));
                    foreach (var item in enumerable)
                        list.Add(CoerceValue(item, enumerableType));

                    return list;
                }
            }

            if (nullableBaseType == typeof(string))
            {
                var str = value.AsString();
                if (str == null) throw new Exception("bad value");
                return str;
            }
            else if (nullableBaseType == typeof(bool))
            {
                var boolean = value.AsBoolean();
                if (boolean == null) throw new Exception("bad value");
                return boolean;
            }
            else if (nullableBaseType.IsEnum)
            {
                // For a flags enum given a vector, each element is parsed by name and the results
                // are OR'd together. For example, ("Read","Write") becomes Read|Write, and an
                // empty vector returns 0.
                if (nullableBaseType.IsDefined(typeof(FlagsAttribute)) && value.ValueType == RuntimeValueType.Vector)
                {
                    // fold vector members into a single value
                    var tmp = new List<object>();
                    foreach (var item in value.AsEnumerable())
                    {
                        dynamic enumValue = Enum.Parse(nullableBaseType, item.AsString());
                        tmp.Add(enumValue);
                    }

                    if (tmp.Count > 0)
                    {
                        dynamic chain = tmp[0];
                        foreach (dynamic item in tmp.Skip(1))
                        {
                            chain |= item;
                        }

                        return chain;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return Enum.Parse(nullableBaseType, value.AsString());
                }
            }
            else
            {
                // Any other type is converted from the value's string form, so "42" becomes the
                // int 42 for an int property.
                return Convert.ChangeType(value.AsString(), nullableBaseType);
            }
        }

        private static Type GetEnumerableType(Type type)
        {
            if (!type.IsGenericType)
                return null;

            // Only the exact IEnumerable<T> type counts as a sequence. Property types such as
            // List<T> or T[] return null here and take the scalar path.
            if (type.GetGenericTypeDefinition() != typeof(IEnumerable<>))
                return null;

            return type.GetGenericArguments()[0];
        }
    }
}
