using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Privobex.Serialization;

namespace Privobex.BuildMaster
{
    public static partial class Util
    {
        /// <summary>
        /// The older entry points to <see cref="Privobex.Serialization.Persistence"/>, and the
        /// remote execution of a method on a persisted object.
        /// </summary>
        public static class Persistence
        {
            public static string SerializeToBase64String(object obj) => Privobex.Serialization.Persistence.SerializeToBase64String(obj);
            public static object DeSerializeFromBase64String(string base64) => Privobex.Serialization.Persistence.DeserializeFromBase64String(base64);
            public static string SerializeToPersistedObjectXml(object obj) => Privobex.Serialization.Persistence.SerializeToPersistedObjectXml(obj);
            public static object DeSerializeFromPersistedObjectXml(string xml) => Privobex.Serialization.Persistence.DeserializeFromPersistedObjectXml(xml);
            public static string[] DeSerializeToStringArray(string xml) => Privobex.Serialization.Persistence.DeserializeToStringArray(xml);
            public static IEnumerable<PropertyInfo> GetPersistentProperties(Type type, bool includeNonPublic) => Privobex.Serialization.Persistence.GetPersistentProperties(type, includeNonPublic);

            public static T[] DeSerializeArrayFromPersistedObjectXmlArray<T>(string[] xmls)
            {
                if (xmls == null)
                    return null;

                return xmls.Select(x => (T)DeSerializeFromPersistedObjectXml(x)).ToArray();
            }

            /// <summary>
            /// Reads the persisted object, calls its public method of that name with the parameters,
            /// and returns the method's result serialized to base64.
            /// </summary>
            public static string ExecuteMethodOnXmlPersistedObject(string objectXml, string methodName, object[] parameters)
            {
                var target = DeSerializeFromPersistedObjectXml(objectXml);
                var parameterTypes = (parameters ?? new object[0]).Select(p => p?.GetType() ?? typeof(object)).ToArray();
                var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, parameterTypes, null)
                    ?? target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public).Single(m => m.Name == methodName && m.GetParameters().Length == parameterTypes.Length);

                object result;
                try
                {
                    result = method.Invoke(target, parameters);
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }

                return SerializeToBase64String(result);
            }

            /// <summary>
            /// Writes and reads the instance fields of an object as XML elements named after the fields,
            /// each holding its value in <see cref="SlimBinaryFormatter"/> form, base64-encoded.
            /// </summary>
            public static class FieldSerialization
            {
                public static void WriteFields(XmlWriter writer, object obj)
                {
                    foreach (var field in GetFields(obj.GetType()))
                    {
                        writer.WriteStartElement(XmlConvert.EncodeLocalName(field.Name));
                        writer.WriteString(Convert.ToBase64String(SlimBinaryFormatter.SerializeToByteArray(field.GetValue(obj))));
                        writer.WriteEndElement();
                    }
                }
                public static void ReadFields(XmlReader reader, object obj)
                {
                    reader.MoveToContent();
                    var element = (XElement)XNode.ReadFrom(reader);
                    foreach (var field in GetFields(obj.GetType()))
                    {
                        var value = element.Element(XmlConvert.EncodeLocalName(field.Name));
                        if (value != null)
                            field.SetValue(obj, SlimBinaryFormatter.DeserializeFromByteArray(Convert.FromBase64String(value.Value)));
                    }
                }

                private static IEnumerable<FieldInfo> GetFields(Type type)
                {
                    for (var current = type; current != null && current != typeof(object); current = current.BaseType)
                    {
                        foreach (var field in current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (!field.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(field.FieldType))
                                yield return field;
                        }
                    }
                }
            }
        }
    }
}
