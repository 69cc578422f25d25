/*
 * Runs a RemoteJob asynchronously, honouring a cancellation token, and produces an object result.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IRemoteJobExecuter
    {
        Task<object> ExecuteJobAsync(RemoteJob job, CancellationToken cancellationToken);
    }
}
