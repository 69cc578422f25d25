/*
 * Lets a hosted agent be restarted, updated from a zipped core assembly, and queried for its
 * information.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    internal interface IHostedAgent
    {
        void Restart(IHostedAgentContext context);
        void Update(IHostedAgentContext context, byte[] coreAssemblyZip);
        IHostedAgentInfo GetHostedAgentInfo(IHostedAgentContext context);
    }
}
