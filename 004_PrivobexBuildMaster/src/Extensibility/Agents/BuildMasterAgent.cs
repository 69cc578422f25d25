namespace Privobex.BuildMaster.Extensibility.Agents
{
    /// <summary>
    /// An agent of a BuildMaster server, on which actions run.
    /// </summary>
    public abstract class BuildMasterAgent : AgentBase
    {
        /// <summary>
        /// Creates the agent of the machine that the code runs on.
        /// </summary>
        public static BuildMasterAgent CreateLocalAgent()
        {
            return new Local.LocalAgent();
        }
    }
}
