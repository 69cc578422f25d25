/*
 * Lets a host update a legacy agent's core assemblies and extension files, and read back what the
 * agent reports.
 */
using System.Collections.Generic;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    internal interface IHostedLegacyAgent
    {
        void Update(IHostedAgentContext context, byte[] coreAssemblyZip, IEnumerable<ExtendedFileEntryInfo> toUpdate, IEnumerable<ExtendedFileEntryInfo> toDelete);
        IHostedAgentInfo GetHostedAgentInfo(IHostedAgentContext context);
    }
}
