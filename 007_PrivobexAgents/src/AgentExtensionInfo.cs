/*
 * Immutable record of one extension's name, size and modification time, each set once in the
 * constructor and exposed through read-only properties.
 */
using System;

namespace Privobex.Agents
{
    [Privobex.UndisclosedAttribute]
    public sealed class AgentExtensionInfo
    {
        public AgentExtensionInfo(string name, long size, DateTime modifiedTime)
        {
            this.Name = name;
            this.Size = size;
            this.ModifiedTime = modifiedTime;
        }

        public string Name { get; }
        public long Size { get; }
        public DateTime ModifiedTime { get; }
    }
}
