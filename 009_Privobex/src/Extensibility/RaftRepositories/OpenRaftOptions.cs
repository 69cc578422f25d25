using System;

namespace Privobex.Extensibility.RaftRepositories
{
    /// <summary>
    /// How a raft repository is opened.
    /// </summary>
    [Flags]
    public enum OpenRaftOptions
    {
        None = 0
    }
}
