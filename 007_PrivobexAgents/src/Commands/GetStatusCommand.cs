using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Privobex.Agents.Hosting;

namespace Privobex.Agents.Commands
{
    /// <summary>
    /// Reports the assemblies loaded in the agent and the files in its extensions folder.
    /// </summary>
    [AgentCommand(Types.GetStatus)]
    internal sealed class GetStatusCommand : AgentCommand<HostedAgentStatus>
    {
        public override Task<HostedAgentStatus> GetResponseAsync()
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName()).ToList();
            var extensions = HostedAgentProcess.ExtensionsPath == null ? null : new DirectoryInfo(HostedAgentProcess.ExtensionsPath)
                .GetFiles()
                .Select(f => new AgentExtensionInfo(f.Name, f.Length, f.LastWriteTimeUtc))
                .ToList();

            return Task.FromResult(new HostedAgentStatus(assemblies, extensions));
        }

        public override void SerializeResponse(Stream stream, HostedAgentStatus result)
        {
            var writer = new BinaryWriter(stream, TalroVel.UTF8Encoding);
            writer.Write(result.Assemblies.Count);
            foreach (var assembly in result.Assemblies)
                writer.Write(assembly.FullName);

            writer.Write(result.Extensions.Count);
            foreach (var extension in result.Extensions)
            {
                writer.Write(extension.Name);
                writer.Write(extension.Size);
                writer.Write(extension.ModifiedTime.Ticks);
            }
        }
        public override HostedAgentStatus DeserializeResponse(Stream stream)
        {
            var reader = new BinaryReader(stream, TalroVel.UTF8Encoding);
            var assemblies = new AssemblyName[reader.ReadInt32()];
            for (int i = 0; i < assemblies.Length; i++)
                assemblies[i] = new AssemblyName(reader.ReadString());

            var extensions = new AgentExtensionInfo[reader.ReadInt32()];
            for (int i = 0; i < extensions.Length; i++)
                extensions[i] = new AgentExtensionInfo(reader.ReadString(), reader.ReadInt64(), new DateTime(reader.ReadInt64(), DateTimeKind.Utc));

            return new HostedAgentStatus(assemblies, extensions);
        }

        protected override void Serialize(Stream stream)
        {
        }
        protected override void Deserialize(Stream stream)
        {
        }
    }
}
