/*
 * Holds the assembly names, extension file entries and platform string that describe a hosted
 * agent, in a form that can be serialized. The public properties return the arrays exactly as they
 * were passed in. The explicit IHostedAgentInfo members turn each name string into an AssemblyName
 * and return an empty sequence when the array is null. The private parameterless constructor
 * leaves every field null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    [Serializable]
    internal class HostedAgentInfo : IHostedAgentInfo
    {
        private string[] extensionAssemblies;
        private ExtendedFileEntryInfo[] extensionFiles;
        private string[] coreAssemblies;
        private string platform;

        private HostedAgentInfo()
        {
        }

        public HostedAgentInfo(
            string[] extensionAssemblies,
            string[] coreAssemblies,
            ExtendedFileEntryInfo[] extensionFiles,
            string platform)
        {
            this.extensionAssemblies = extensionAssemblies;
            this.coreAssemblies = coreAssemblies;
            this.platform = platform;
            this.extensionFiles = extensionFiles;
        }

        public string[] ExtensionAssemblies => this.extensionAssemblies;

        public ExtendedFileEntryInfo[] ExtensionFiles => this.extensionFiles;

        public string[] CoreAssemblies => this.coreAssemblies;

        public string Platform => this.platform;

        /// <summary>
        /// Each string is parsed by new AssemblyName lazily, so parsing repeats on every
        /// enumeration and any bad name only surfaces at that point.
        /// </summary>
        IEnumerable<AssemblyName> IHostedAgentInfo.CoreAssemblies => this.coreAssemblies == null ? Enumerable.Empty<AssemblyName>() : this.coreAssemblies.Select(a => new AssemblyName(a));

        IEnumerable<AssemblyName> IHostedAgentInfo.ExtensionAssemblies => this.extensionAssemblies == null ? Enumerable.Empty<AssemblyName>() : this.extensionAssemblies.Select(a => new AssemblyName(a));

        /// <summary>
        /// Array.AsReadOnly wraps the array without copying it, so interface callers cannot write
        /// elements, but later changes to the array still show through.
        /// </summary>
        IEnumerable<ExtendedFileEntryInfo> IHostedAgentInfo.ExtensionFiles => this.extensionFiles == null ? Enumerable.Empty<ExtendedFileEntryInfo>() : Array.AsReadOnly(this.extensionFiles);
    }
}
