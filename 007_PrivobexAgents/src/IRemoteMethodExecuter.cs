using System.Reflection;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// Invokes the given method on the target object with the given arguments and returns its
    /// result.
    /// </summary>
    public interface IRemoteMethodExecuter
    {
        Task<object> InvokeMethodAsync(MethodBase method, object targetObject, object[] arguments);
    }
}
