/*
 * Contract for an agent: it runs a named method on an XML-persisted object, runs a packaged remote
 * command, and returns its AgentInfo.
 */
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;

namespace Privobex.BuildMaster.Agents
{
    public interface IAgent
    {
        object ExecuteMethodOnXmlPersistedObject(string objectXml, string methodName, object[] parameters);

        string ExecuteCommand(PackagedRemoteAction package, string commandName, string[] commandArgs);

        AgentInfo GetAgentInfo();
    }
}
