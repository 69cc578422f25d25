/*
 * Invokes a reflected method on an instance with the given arguments and returns its result.
 */
using System.Reflection;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IRemoteMethodExecuter
    {
        object InvokeMethod(MethodBase method, object instance, object[] parameters);
    }
}
