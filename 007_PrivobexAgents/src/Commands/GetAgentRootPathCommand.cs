using System.IO;
using System.Threading.Tasks;
using Privobex.Agents.Hosting;

namespace Privobex.Agents.Commands
{
    /// <summary>
    /// Returns the agent's root folder, the one that holds its Temp and extensions folders.
    /// </summary>
    [AgentCommand(Types.GetAgentRootPath)]
    internal sealed class GetAgentRootPathCommand : AgentCommand<string>
    {
        public AgentType AgentType { get; set; }

        public override Task<string> GetResponseAsync() => Task.FromResult(Path.GetDirectoryName(HostedAgentProcess.TempPath));

        public override void SerializeResponse(Stream stream, string result) => new BinaryWriter(stream, TalroVel.UTF8Encoding).Write(result);
        public override string DeserializeResponse(Stream stream) => new BinaryReader(stream, TalroVel.UTF8Encoding).ReadString();

        protected override void Serialize(Stream stream) => stream.WriteByte((byte)this.AgentType);
        protected override void Deserialize(Stream stream) => this.AgentType = (AgentType)stream.ReadByte();
    }
}
