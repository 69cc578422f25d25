using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;

namespace Privobex.Agents.Commands
{
    /// <summary>
    /// Invokes a method on the agent. The call travels deflated, in the form that
    /// <see cref="RemoteMethodSerializer"/> writes.
    /// </summary>
    [AgentCommand(Types.InvokeMethod)]
    internal sealed class InvokeMethodCommand : AgentCommand<object>
    {
        public MethodBase Method { get; set; }
        public object TargetObject { get; set; }
        public object[] Arguments { get; set; }

        public override Task<object> GetResponseAsync() => Task.FromResult(this.Method.Invoke(this.TargetObject, this.Arguments));

        public override void SerializeResponse(Stream stream, object result) => RemoteMethodSerializer.SerializeResponse(stream, result);
        public override object DeserializeResponse(Stream stream) => RemoteMethodSerializer.DeserializeResponse(stream);

        protected override void Serialize(Stream stream)
        {
            using (var deflate = new DeflateStream(stream, CompressionLevel.Fastest, true))
                RemoteMethodSerializer.Serialize(this.Method, this.TargetObject, this.Arguments, deflate);
        }
        protected override void Deserialize(Stream stream)
        {
            using (var deflate = new DeflateStream(stream, CompressionMode.Decompress, true))
            {
                var method = RemoteMethodSerializer.Deserialize(deflate);
                this.Method = method.Method;
                this.TargetObject = method.TargetObject;
                this.Arguments = method.Arguments;
            }
        }
    }
}
