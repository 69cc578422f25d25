/*
 * Turns a method call into a byte stream and back, and does the same for its result. Serialize
 * writes the declaring type, the method name, the parameter type names, then the length-prefixed
 * target and arguments. Deserialize must read these in that exact order and looks up the method by
 * reflection. Responses get a one-byte flag telling whether the payload that follows is plain or
 * deflate-compressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using Privobex;
using Privobex.IO;
using Privobex.Serialization;

namespace Privobex.Agents
{
    [Privobex.UndisclosedAttribute]
    internal static class RemoteMethodSerializer
    {
        public static void Serialize(MethodBase method, object targetObject, object[] arguments, Stream stream)
        {
            if (method == null)
                throw new ArgumentNullException(nameof(method));
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            var writer = new BinaryWriter(stream, TalroVel.UTF8Encoding);

            // Types are written as full name plus assembly simple name, the form Type.GetType
            // resolves on the reading side.
            writer.Write(method.DeclaringType.FullName + "," + method.DeclaringType.Assembly.GetName().Name);
            writer.Write(method.Name);
            // Parameter type names are recorded so that Deserialize can pick the right overload.
            var parameterTypeNames = method.GetParameters().Select(p => p.ParameterType.FullName + "," + p.ParameterType.Assembly.GetName().Name).ToList();

            SlimBinaryFormatter.WriteLength(writer.BaseStream, parameterTypeNames.Count);

            foreach (var typeName in parameterTypeNames)
            {
                writer.Write(typeName);
            }

            // The target is stored as a byte block preceded by its length, so the reader knows
            // exactly how many bytes to take before the arguments begin.
            var rawTarget = SlimBinaryFormatter.SerializeToByteArray(targetObject);
            SlimBinaryFormatter.WriteLength(writer.BaseStream, rawTarget.Length);
            writer.Write(rawTarget);

            // A null argument array is written as a count of zero, so Deserialize returns an empty
            // array, never null.
            if (arguments != null)
            {
                SlimBinaryFormatter.WriteLength(writer.BaseStream, arguments.Length);

                foreach (var arg in arguments)
                {
                    var rawArg = SlimBinaryFormatter.SerializeToByteArray(arg);
                    SlimBinaryFormatter.WriteLength(writer.BaseStream, rawArg.Length);
                    writer.Write(rawArg);
                }
            }
            else
            {
                SlimBinaryFormatter.WriteLength(writer.BaseStream, 0);
            }
        }

        public static DeserializedMethod Deserialize(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            var reader = new BinaryReader(stream, TalroVel.UTF8Encoding);

            // With throwOnError set to true, an unresolvable type name throws instead of returning
            // null.
            var type = Type.GetType(reader.ReadString(), true);
            var methodName = reader.ReadString();
            var parameterTypes = new Type[SlimBinaryFormatter.ReadLength(reader.BaseStream)];

            for (int i = 0; i < parameterTypes.Length; i++)
            {
                var paramTypeName = reader.ReadString();
                parameterTypes[i] = Type.GetType(paramTypeName, true);
            }

            // Matches by name and exact parameter types across public, non-public, static and
            // instance methods; no match throws ArgumentException.
            var method = type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameterTypes, null);
            if (method == null)
                throw new ArgumentException();

            // Target and argument blocks are read in the same order and framing Serialize wrote
            // them.
            var rawTarget = reader.ReadBytes(SlimBinaryFormatter.ReadLength(reader.BaseStream));
            var target = SlimBinaryFormatter.DeserializeFromByteArray(rawTarget);

            var args = new object[SlimBinaryFormatter.ReadLength(reader.BaseStream)];

            for (int i = 0; i < args.Length; i++)
            {
                var length = SlimBinaryFormatter.ReadLength(reader.BaseStream);
                args[i] = SlimBinaryFormatter.DeserializeFromByteArray(reader.ReadBytes(length));
            }

            return new DeserializedMethod(method, target, args);
        }

        public static void SerializeResponse(Stream stream, object response)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            using (var buffer = new SlimMemoryStream())
            {
                SlimBinaryFormatter.Serialize(response, buffer);
                buffer.Position = 0;
                // Payloads up to 4096 bytes are written raw after a 0 flag; larger ones, say 5000
                // bytes, go after a 1 flag through Deflate at the fastest level.
                if (buffer.Length <= 4096)
                {
                    stream.WriteByte(0);
                    buffer.CopyTo(stream, 4096);
                }
                else
                {
                    stream.WriteByte(1);
                    // leaveOpen is true, so disposing the DeflateStream flushes the compressed
                    // data without closing the caller's stream.
                    using (var deflateStream = new System.IO.Compression.DeflateStream(stream, System.IO.Compression.CompressionLevel.Fastest, true))
                        buffer.CopyTo(deflateStream);
                }
            }
        }
        public static object DeserializeResponse(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));

            // Any flag other than 0, including -1 at end of stream, takes the decompression path.
            if (stream.ReadByte() == 0)
            {
                return SlimBinaryFormatter.Deserialize(stream);
            }
            else
            {
                using (var deflateStream = new System.IO.Compression.DeflateStream(stream, System.IO.Compression.CompressionMode.Decompress, true))
                    return SlimBinaryFormatter.Deserialize(deflateStream);
            }
        }

        /// <summary>
        /// Result of Deserialize: the resolved method, its deserialized target and its argument
        /// values.
        /// </summary>
        public sealed class DeserializedMethod
        {
            internal DeserializedMethod(MethodBase method, object targetObject, object[] arguments)
            {
                this.Method = method;
                this.TargetObject = targetObject;
                this.Arguments = arguments;
            }

            public MethodBase Method { get; }
            public object TargetObject { get; }
            public object[] Arguments { get; }
        }
    }
}
