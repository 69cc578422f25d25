/*
 * Acts as both the agent factory and the agent itself. Every agent id resolves to this one
 * in-process instance, which runs remote commands and persisted-object methods directly instead of
 * contacting a remote machine.
 */
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.BuildMaster.Files;
using Privobex.BuildMaster.Agents;
using Privobex.BuildMaster.Extensibility;

namespace Privobex.BuildMaster.ConsoleUtilities.Configuration
{
    internal class LocalAgent : AgentFactory, IAgent
    {
        public object ExecuteMethodOnXmlPersistedObject(string objectXml, string methodName, object[] parameters)
        {
            // The inner call returns a base64 string, which is deserialized back into an object
            // before it is returned.
            return Util.Persistence.DeSerializeFromBase64String(Util.Persistence.ExecuteMethodOnXmlPersistedObject(objectXml, methodName, parameters));
        }
        public string ExecuteCommand(PackagedRemoteAction package, string commandName, string[] commandArgs)
        {
            return RemoteCommandManager.ExecuteCommand(package, commandName, commandArgs);
        }
        public AgentInfo GetAgentInfo()
        {
            // A null status means no remote command is running, so the agent is idle.
            var status = RemoteCommandManager.GetRemoteExecutionStatus();
            // The agent info carries empty arrays for the two string lists and the file entries;
            // only the status fields vary.
            return new AgentInfo(
                new string[0],
                new string[0],
                status == null ? AgentStatuses.Idle : AgentStatuses.ExecutingAction,
                status,
                new FileEntryInfo[0]
            );
        }

        protected override IAgent CreateAgentInternal(int agentId)
        {
            // The agentId is ignored, so all agents share this instance.
            return this;
        }
    }
}
