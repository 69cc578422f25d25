using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Extensibility;

namespace Privobex.Serialization
{
    /// <summary>
    /// Persists extension objects (actions, providers, configurers, ...) as XML of their
    /// [Persistent] properties, any object as base64 of its binary serialization, and string
    /// arrays as XML.
    /// </summary>
    /// <remarks>
    /// A persisted object is written as
    /// <c>&lt;Type.FullName Assembly="AssemblyName"&gt;&lt;Properties Name="value" ...&gt;&lt;Complex&gt;...&lt;/Complex&gt;&lt;/Properties&gt;&lt;/Type.FullName&gt;</c>:
    /// values of simple types are attributes; arrays, other persisted objects and custom-serialized
    /// values are child elements named after the property; null values are left out.
    /// </remarks>
    public static class Persistence
    {
        private const BindingFlags PropertyFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static string SerializeToPersistedObjectXml(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));

            return WriteObject(obj).ToString(SaveOptions.DisableFormatting);
        }
        public static object DeserializeFromPersistedObjectXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                throw new ArgumentNullException(nameof(xml));

            return ReadObject(XElement.Parse(xml));
        }

        /// <summary>
        /// Returns the [Persistent] properties of the type, base class properties included; non-public
        /// ones only when <paramref name="includeNonPublic"/> is true. A property redeclared in a
        /// derived class is returned once, as declared there.
        /// </summary>
        public static IEnumerable<PropertyInfo> GetPersistentProperties(Type type, bool includeNonPublic)
        {
            if (type == null)
                throw new ArgumentNullException(nameof(type));

            var names = new HashSet<string>();
            var properties = new List<PropertyInfo>();
            for (var current = type; current != null && current != typeof(object); current = current.BaseType)
            {
                foreach (var property in current.GetProperties(PropertyFlags))
                {
                    if (!names.Add(property.Name))
                        continue;
                    if (property.GetIndexParameters().Length > 0 || !Attribute.IsDefined(property, typeof(PersistentAttribute), true))
                        continue;

                    var getter = property.GetGetMethod(true);
                    if (getter == null || (!includeNonPublic && !getter.IsPublic))
                        continue;

                    properties.Add(property);
                }
            }

            return properties;
        }

        /// <summary>
        /// Returns the binary serialization of the object as base64; null gives null.
        /// </summary>
        public static string SerializeToBase64String(object obj)
        {
            if (obj == null)
                return null;

            using (var buffer = new MemoryStream())
            {
                new BinaryFormatter().Serialize(buffer, obj);
                return Convert.ToBase64String(buffer.ToArray());
            }
        }
        public static object DeserializeFromBase64String(string base64)
        {
            if (base64 == null)
                return null;

            using (var buffer = new MemoryStream(Convert.FromBase64String(base64), false))
            {
                return new BinaryFormatter().Deserialize(buffer);
            }
        }

        /// <summary>
        /// Writes the array as &lt;ArrayOfString&gt;&lt;string&gt;...&lt;/string&gt;&lt;/ArrayOfString&gt;; null gives null.
        /// </summary>
        public static string SerializeStringArray(string[] values)
        {
            if (values == null)
                return null;

            return new XElement("ArrayOfString", values.Select(v => new XElement("string", v))).ToString(SaveOptions.DisableFormatting);
        }
        /// <summary>
        /// Reads an array written by <see cref="SerializeStringArray"/>; null or empty text gives null.
        /// </summary>
        public static string[] DeserializeToStringArray(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return null;

            return XElement.Parse(xml).Elements("string").Select(e => e.Value).ToArray();
        }

        private static XElement WriteObject(object obj)
        {
            var type = obj.GetType();
            var properties = new XElement("Properties");

            foreach (var property in GetPersistentProperties(type, true))
            {
                var value = property.GetValue(obj, null);
                if (value == null)
                    continue;

                var attribute = GetPersistentAttribute(property);
                if (attribute?.CustomSerializer != null)
                {
                    var serializer = (ICustomPersistentSerializer)Activator.CreateInstance(attribute.CustomSerializer);
                    properties.Add(new XElement(property.Name, serializer.Serialize(value)));
                }
                else if (IsSimple(property.PropertyType))
                {
                    properties.Add(new XAttribute(property.Name, ToText(value)));
                }
                else if (value is Array array)
                {
                    properties.Add(new XElement(property.Name, array.Cast<object>().Select(i => new XElement("Item", i == null ? null : ToText(i)))));
                }
                else
                {
                    properties.Add(new XElement(property.Name, WriteObject(value)));
                }
            }

            return new XElement(
                XmlConvert.EncodeLocalName(type.FullName),
                new XAttribute("Assembly", type.Assembly.GetName().Name),
                properties
            );
        }
        private static object ReadObject(XElement element)
        {
            var type = GetPersistedType(XmlConvert.DecodeName(element.Name.LocalName) + "," + (string)element.Attribute("Assembly"));
            var obj = Activator.CreateInstance(type, true);
            var properties = element.Element("Properties") ?? new XElement("Properties");
            var missing = properties.Attributes().ToDictionary(a => a.Name.LocalName, a => a.Value);

            foreach (var property in GetPersistentProperties(type, true))
            {
                missing.Remove(property.Name);
                if (property.GetSetMethod(true) == null)
                    continue;

                var attribute = GetPersistentAttribute(property);
                var propertyType = property.PropertyType;
                object value;
                if (attribute?.CustomSerializer != null)
                {
                    var serializer = (ICustomPersistentSerializer)Activator.CreateInstance(attribute.CustomSerializer);
                    value = serializer.Deserialize(properties.Element(property.Name));
                }
                else if (IsSimple(propertyType))
                {
                    var text = (string)properties.Attribute(property.Name);
                    if (text == null)
                        continue;

                    value = FromText(text, propertyType);
                }
                else
                {
                    var child = properties.Element(property.Name);
                    if (child == null)
                        continue;

                    if (propertyType.IsArray)
                    {
                        var items = child.Elements("Item").ToList();
                        var array = Array.CreateInstance(propertyType.GetElementType(), items.Count);
                        for (int i = 0; i < items.Count; i++)
                            array.SetValue(items[i].IsEmpty ? null : FromText(items[i].Value, propertyType.GetElementType()), i);
                        value = array;
                    }
                    else
                    {
                        var nested = child.Elements().FirstOrDefault();
                        if (nested == null)
                            continue;

                        value = ReadObject(nested);
                    }
                }

                property.SetValue(obj, value, null);
            }

            if (missing.Count > 0 && obj is IMissingPersistentPropertyHandler handler)
                handler.OnDeserializedMissingProperties(missing);

            return obj;
        }

        /// <summary>
        /// Finds the type by its persisted name, or the type that declares it was persisted from that name.
        /// </summary>
        private static Type GetPersistedType(string typeName)
        {
            var type = Type.GetType(typeName, false);
            if (type != null)
                return type;

            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types.Where(t => t != null).ToArray();
                }

                foreach (var candidate in types)
                {
                    var persistedFrom = (PersistFromAttribute[])candidate.GetCustomAttributes(typeof(PersistFromAttribute), false);
                    if (persistedFrom.Any(a => string.Equals(a.TypeName, typeName, StringComparison.Ordinal)))
                        return candidate;
                }
            }

            throw new InvalidOperationException("Persisted type not found: " + typeName);
        }
        private static PersistentAttribute GetPersistentAttribute(PropertyInfo property)
        {
            return (PersistentAttribute)Attribute.GetCustomAttribute(property, typeof(PersistentAttribute), true);
        }
        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }
        private static string ToText(object value)
        {
            switch (value)
            {
                case byte[] bytes:
                    return Convert.ToBase64String(bytes);
                case DateTime dateTime:
                    return XmlConvert.ToString(dateTime, XmlDateTimeSerializationMode.RoundtripKind);
                case TimeSpan timeSpan:
                    return XmlConvert.ToString(timeSpan);
                case IFormattable formattable:
                    return value is Enum ? value.ToString() : formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }
        private static object FromText(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
                return text;
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            if (type == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(TimeSpan))
                return XmlConvert.ToTimeSpan(text);
            if (type == typeof(Guid))
                return new Guid(text);

            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
