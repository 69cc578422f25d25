/*
 * Defines what a host tells a hosted agent, namely its core version and extension files. It also
 * defines what the agent reports back: core and extension assemblies, extension files and
 * platform.
 */
using System;
using System.Collections.Generic;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    internal interface IHostedAgentContext
    {
        Version CoreVersion { get; }
        IEnumerable<ExtendedFileEntryInfo> ExtensionFiles { get; }
    }
    internal interface IHostedAgentInfo
    {
        IEnumerable<System.Reflection.AssemblyName> CoreAssemblies { get; }
        IEnumerable<System.Reflection.AssemblyName> ExtensionAssemblies { get; }
        IEnumerable<ExtendedFileEntryInfo> ExtensionFiles { get; }
        string Platform { get; }
    }
}
