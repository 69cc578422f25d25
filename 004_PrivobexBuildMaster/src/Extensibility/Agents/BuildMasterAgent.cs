using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    /// <summary>
    /// An agent of a BuildMaster server, on which actions run.
    /// </summary>
    public abstract class BuildMasterAgent : AgentBase
    {
        /// <summary>
        /// Creates the agent of the BuildMaster server's own machine, whose type ships in the
        /// BuildMasterExtensions assembly.
        /// </summary>
        public static BuildMasterAgent CreateLocalAgent()
        {
            return (BuildMasterAgent)Activator.CreateInstance(Type.GetType("Privobex.BuildMaster.Extensibility.Agents.Local.LocalAgent,BuildMasterExtensions", true));
        }
    }
}
