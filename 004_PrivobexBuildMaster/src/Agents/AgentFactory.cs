/*
 * Pluggable factory that creates agents by numeric id by handing the call to the concrete subclass
 * instance exposed as FactoryInstance.
 */
namespace Privobex.BuildMaster.Agents
{
    public abstract class AgentFactory : BuildMasterFactoryBase<AgentFactory>
    {
        protected AgentFactory()
        {
        }

        protected abstract IAgent CreateAgentInternal(int agentId);

        public static IAgent CreateAgent(int agentId)
        {
            return FactoryInstance.CreateAgentInternal(agentId);
        }
    }
}
