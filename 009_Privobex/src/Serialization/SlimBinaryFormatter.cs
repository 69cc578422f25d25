using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Privobex.Serialization
{
    /// <summary>
    /// A compact binary serializer for the objects sent to and from agents. Primitives, strings,
    /// arrays, lists, dictionaries, lazy values and <see cref="SlimSerializableAttribute"/>
    /// classes are written directly; other [Serializable] objects (such as exceptions) go through
    /// the BinaryFormatter. Every value is read back without reading past its own end of the stream.
    /// </summary>
    public static class SlimBinaryFormatter
    {
        private const byte NullTag = 0;
        private const byte BooleanTag = 1;
        private const byte ByteTag = 2;
        private const byte SByteTag = 3;
        private const byte Int16Tag = 4;
        private const byte UInt16Tag = 5;
        private const byte Int32Tag = 6;
        private const byte UInt32Tag = 7;
        private const byte Int64Tag = 8;
        private const byte UInt64Tag = 9;
        private const byte SingleTag = 10;
        private const byte DoubleTag = 11;
        private const byte DecimalTag = 12;
        private const byte CharTag = 13;
        private const byte StringTag = 14;
        private const byte DateTimeTag = 15;
        private const byte TimeSpanTag = 16;
        private const byte GuidTag = 17;
        private const byte ByteArrayTag = 18;
        private const byte EnumTag = 19;
        private const byte ArrayTag = 20;
        private const byte SlimObjectTag = 21;
        private const byte TypeTag = 22;
        private const byte ListTag = 23;
        private const byte DictionaryTag = 24;
        private const byte LazyTag = 25;
        private const byte FormatterTag = 30;

        private static readonly ConcurrentDictionary<Type, FieldInfo[]> slimFields = new ConcurrentDictionary<Type, FieldInfo[]>();

        public static void Serialize(object obj, Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            var writer = new BinaryWriter(stream, TalroVel.UTF8Encoding);
            WriteValue(writer, obj);
            writer.Flush();
        }
        public static object Deserialize(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            return ReadValue(new BinaryReader(stream, TalroVel.UTF8Encoding));
        }
        public static byte[] SerializeToByteArray(object obj)
        {
            using (var buffer = new MemoryStream())
            {
                Serialize(obj, buffer);
                return buffer.ToArray();
            }
        }
        public static object DeserializeFromByteArray(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            using (var buffer = new MemoryStream(data, false))
            {
                return Deserialize(buffer);
            }
        }

        /// <summary>
        /// Writes a non-negative length in 7-bit groups, low group first.
        /// </summary>
        public static void WriteLength(Stream stream, int length)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            if (length < 0)
                throw new ArgumentOutOfRangeException(nameof(length));

            uint value = (uint)length;
            while (value >= 0x80)
            {
                stream.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }

            stream.WriteByte((byte)value);
        }
        public static void WriteLength(BinaryWriter writer, int length)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));

            writer.Flush();
            WriteLength(writer.BaseStream, length);
        }
        public static int ReadLength(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            int value = 0;
            for (int shift = 0; shift < 35; shift += 7)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new EndOfStreamException();

                value |= (b & 0x7F) << shift;
                if ((b & 0x80) == 0)
                    return value;
            }

            throw new InvalidDataException("Invalid length.");
        }
        public static int ReadLength(BinaryReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException(nameof(reader));

            return ReadLength(reader.BaseStream);
        }

        private static void WriteValue(BinaryWriter writer, object value)
        {
            if (value == null)
            {
                writer.Write(NullTag);
                return;
            }

            var type = value.GetType();
            if (type.IsEnum)
            {
                writer.Write(EnumTag);
                WriteTypeName(writer, type);
                writer.Write(Convert.ToInt64(value));
                return;
            }

            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    writer.Write(BooleanTag);
                    writer.Write((bool)value);
                    return;
                case TypeCode.Byte:
                    writer.Write(ByteTag);
                    writer.Write((byte)value);
                    return;
                case TypeCode.SByte:
                    writer.Write(SByteTag);
                    writer.Write((sbyte)value);
                    return;
                case TypeCode.Int16:
                    writer.Write(Int16Tag);
                    writer.Write((short)value);
                    return;
                case TypeCode.UInt16:
                    writer.Write(UInt16Tag);
                    writer.Write((ushort)value);
                    return;
                case TypeCode.Int32:
                    writer.Write(Int32Tag);
                    writer.Write((int)value);
                    return;
                case TypeCode.UInt32:
                    writer.Write(UInt32Tag);
                    writer.Write((uint)value);
                    return;
                case TypeCode.Int64:
                    writer.Write(Int64Tag);
                    writer.Write((long)value);
                    return;
                case TypeCode.UInt64:
                    writer.Write(UInt64Tag);
                    writer.Write((ulong)value);
                    return;
                case TypeCode.Single:
                    writer.Write(SingleTag);
                    writer.Write((float)value);
                    return;
                case TypeCode.Double:
                    writer.Write(DoubleTag);
                    writer.Write((double)value);
                    return;
                case TypeCode.Decimal:
                    writer.Write(DecimalTag);
                    writer.Write((decimal)value);
                    return;
                case TypeCode.Char:
                    writer.Write(CharTag);
                    writer.Write((ushort)(char)value);
                    return;
                case TypeCode.String:
                    writer.Write(StringTag);
                    writer.Write((string)value);
                    return;
                case TypeCode.DateTime:
                    writer.Write(DateTimeTag);
                    writer.Write(((DateTime)value).ToBinary());
                    return;
            }

            if (value is TimeSpan timeSpan)
            {
                writer.Write(TimeSpanTag);
                writer.Write(timeSpan.Ticks);
            }
            else if (value is Guid guid)
            {
                writer.Write(GuidTag);
                writer.Write(guid.ToByteArray());
            }
            else if (value is byte[] bytes)
            {
                writer.Write(ByteArrayTag);
                WriteLength(writer, bytes.Length);
                writer.Write(bytes);
            }
            else if (value is Type typeValue)
            {
                writer.Write(TypeTag);
                WriteTypeName(writer, typeValue);
            }
            else if (value is Array array && array.Rank == 1)
            {
                writer.Write(ArrayTag);
                WriteTypeName(writer, type.GetElementType());
                WriteLength(writer, array.Length);
                foreach (var item in array)
                    WriteValue(writer, item);
            }
            else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Lazy<>))
            {
                // Written as its value, as .NET Framework's BinaryFormatter does; Mono's Lazy<T>
                // holds a helper that can't be serialized.
                writer.Write(LazyTag);
                WriteTypeName(writer, type);
                WriteValue(writer, type.GetProperty("Value").GetValue(value));
            }
            else if (IsSlimSerializable(type))
            {
                writer.Write(SlimObjectTag);
                WriteTypeName(writer, type);
                foreach (var field in GetSlimFields(type))
                    WriteValue(writer, field.GetValue(value));
            }
            else if (value is IList list && IsGenericCollection(type))
            {
                writer.Write(ListTag);
                WriteTypeName(writer, type);
                WriteLength(writer, list.Count);
                foreach (var item in list)
                    WriteValue(writer, item);
            }
            else if (value is IDictionary dictionary && IsGenericCollection(type))
            {
                writer.Write(DictionaryTag);
                WriteTypeName(writer, type);
                WriteLength(writer, dictionary.Count);
                foreach (DictionaryEntry entry in dictionary)
                {
                    WriteValue(writer, entry.Key);
                    WriteValue(writer, entry.Value);
                }
            }
            else
            {
                writer.Write(FormatterTag);
                byte[] data;
                using (var buffer = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(buffer, value);
                    data = buffer.ToArray();
                }

                WriteLength(writer, data.Length);
                writer.Write(data);
            }
        }
        private static object ReadValue(BinaryReader reader)
        {
            byte tag = reader.ReadByte();
            switch (tag)
            {
                case NullTag:
                    return null;
                case BooleanTag:
                    return reader.ReadBoolean();
                case ByteTag:
                    return reader.ReadByte();
                case SByteTag:
                    return reader.ReadSByte();
                case Int16Tag:
                    return reader.ReadInt16();
                case UInt16Tag:
                    return reader.ReadUInt16();
                case Int32Tag:
                    return reader.ReadInt32();
                case UInt32Tag:
                    return reader.ReadUInt32();
                case Int64Tag:
                    return reader.ReadInt64();
                case UInt64Tag:
                    return reader.ReadUInt64();
                case SingleTag:
                    return reader.ReadSingle();
                case DoubleTag:
                    return reader.ReadDouble();
                case DecimalTag:
                    return reader.ReadDecimal();
                case CharTag:
                    return (char)reader.ReadUInt16();
                case StringTag:
                    return reader.ReadString();
                case DateTimeTag:
                    return DateTime.FromBinary(reader.ReadInt64());
                case TimeSpanTag:
                    return new TimeSpan(reader.ReadInt64());
                case GuidTag:
                    return new Guid(reader.ReadBytes(16));
                case ByteArrayTag:
                    return ReadExactly(reader, ReadLength(reader));
                case EnumTag:
                    return Enum.ToObject(ReadType(reader), reader.ReadInt64());
                case TypeTag:
                    return ReadType(reader);
                case ArrayTag:
                    {
                        var elementType = ReadType(reader);
                        var array = Array.CreateInstance(elementType, ReadLength(reader));
                        for (int i = 0; i < array.Length; i++)
                            array.SetValue(ReadValue(reader), i);
                        return array;
                    }
                case SlimObjectTag:
                    {
                        var type = ReadType(reader);
                        var instance = FormatterServices.GetUninitializedObject(type);
                        foreach (var field in GetSlimFields(type))
                            field.SetValue(instance, ReadValue(reader));
                        return instance;
                    }
                case LazyTag:
                    {
                        var type = ReadType(reader);
                        var lazy = Activator.CreateInstance(type, Expression.Lambda(Expression.Constant(ReadValue(reader), type.GetGenericArguments()[0])).Compile());
                        type.GetProperty("Value").GetValue(lazy);
                        return lazy;
                    }
                case ListTag:
                    {
                        var list = (IList)Activator.CreateInstance(ReadType(reader));
                        int count = ReadLength(reader);
                        for (int i = 0; i < count; i++)
                            list.Add(ReadValue(reader));
                        return list;
                    }
                case DictionaryTag:
                    {
                        var dictionary = (IDictionary)Activator.CreateInstance(ReadType(reader));
                        int count = ReadLength(reader);
                        for (int i = 0; i < count; i++)
                        {
                            var key = ReadValue(reader);
                            dictionary[key] = ReadValue(reader);
                        }
                        return dictionary;
                    }
                case FormatterTag:
                    using (var buffer = new MemoryStream(ReadExactly(reader, ReadLength(reader)), false))
                    {
                        return new BinaryFormatter().Deserialize(buffer);
                    }
                default:
                    throw new InvalidDataException("Unknown value tag: " + tag);
            }
        }

        private static bool IsSlimSerializable(Type type) => type.IsDefined(typeof(SlimSerializableAttribute), true);
        private static bool IsGenericCollection(Type type) => type.IsGenericType && type.GetConstructor(Type.EmptyTypes) != null;
        private static FieldInfo[] GetSlimFields(Type type)
        {
            return slimFields.GetOrAdd(
                type,
                t =>
                {
                    // Base class fields first, each class in declaration order; events and other
                    // delegates are not data and stay behind.
                    var hierarchy = new List<Type>();
                    for (var current = t; current != null && current != typeof(object); current = current.BaseType)
                        hierarchy.Insert(0, current);

                    return hierarchy
                        .SelectMany(h => h.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).OrderBy(f => f.MetadataToken))
                        .Where(f => !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType))
                        .ToArray();
                }
            );
        }
        private static void WriteTypeName(BinaryWriter writer, Type type)
        {
            writer.Write(type.AssemblyQualifiedName);
        }
        private static Type ReadType(BinaryReader reader)
        {
            return Type.GetType(reader.ReadString(), true);
        }
        private static byte[] ReadExactly(BinaryReader reader, int length)
        {
            var data = reader.ReadBytes(length);
            if (data.Length != length)
                throw new EndOfStreamException();

            return data;
        }
    }
}
