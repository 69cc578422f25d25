using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents;

namespace Privobex.Examples
{
    /// <summary>
    /// The example's extension: a job, and a method that a serialized call names.
    /// </summary>
    public sealed class GreetingJob : RemoteJob
    {
        public string Name { get; set; }

        public static string Greet(string name) => $"Hello, {name}, from application domain {AppDomain.CurrentDomain.FriendlyName}";

        public override Task<object> ExecuteAsync(CancellationToken cancellationToken) => Task.FromResult<object>(Greet(this.Name));

        public override void Serialize(Stream stream) => new BinaryWriter(stream).Write(this.Name);
        public override void Deserialize(Stream stream) => this.Name = new BinaryReader(stream).ReadString();
        public override void SerializeResponse(Stream stream, object result) => new BinaryWriter(stream).Write((string)result);
        public override object DeserializeResponse(Stream stream) => new BinaryReader(stream).ReadString();
    }
}
