/*
 * Immutable pairing of assembly names with extension details, creatable only inside its own
 * assembly.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Privobex.Agents
{
    [Privobex.UndisclosedAttribute]
    public sealed class HostedAgentStatus
    {
        internal HostedAgentStatus(IReadOnlyList<AssemblyName> assemblies, IReadOnlyList<AgentExtensionInfo> extensions = null)
        {
            this.Assemblies = assemblies;
            // A null extension list becomes an empty array, so Extensions is never null.
            this.Extensions = extensions ?? new AgentExtensionInfo[0];
        }

        public IReadOnlyList<AssemblyName> Assemblies { get; }
        public IReadOnlyList<AgentExtensionInfo> Extensions { get; }
    }
}
