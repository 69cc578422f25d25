/*
 * Looks up the value of an environment variable by name on an agent.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IEnvironmentVariableAccessor
    {
        string GetVariableValue(string name);
    }
}
