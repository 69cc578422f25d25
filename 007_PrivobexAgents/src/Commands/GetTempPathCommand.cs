using System.IO;
using System.Threading.Tasks;
using Privobex.Agents.Hosting;

namespace Privobex.Agents.Commands
{
    [AgentCommand(Types.GetTempPath)]
    internal sealed class GetTempPathCommand : AgentCommand<string>
    {
        public override Task<string> GetResponseAsync() => Task.FromResult(HostedAgentProcess.TempPath ?? Path.GetTempPath());

        public override void SerializeResponse(Stream stream, string result) => new BinaryWriter(stream, TalroVel.UTF8Encoding).Write(result);
        public override string DeserializeResponse(Stream stream) => new BinaryReader(stream, TalroVel.UTF8Encoding).ReadString();

        protected override void Serialize(Stream stream)
        {
        }
        protected override void Deserialize(Stream stream)
        {
        }
    }
}
