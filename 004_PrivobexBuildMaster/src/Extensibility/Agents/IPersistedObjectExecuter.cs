/*
 * Contract for calling a named method, with arguments, on an object given as XML.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IPersistedObjectExecuter
    {
        object ExecuteMethodOnXmlPersistedObject(string objectXml, string methodName, object[] parameters);
    }
}
