using System.Reflection;
using System.Threading.Tasks;
using Privobex.Agents;

namespace Privobex.BuildMaster.Extensibility.Agents.Local
{
    /// <summary>
    /// The agent of the machine that the code runs on: its jobs, processes and methods run here.
    /// </summary>
    public sealed class LocalAgent : BuildMasterAgent, IRemoteProcessExecuter, Privobex.Agents.IRemoteMethodExecuter
    {
        private readonly LocalJobExecuter jobExecuter = new LocalJobExecuter();

        public override TService TryGetService<TService>() => this.jobExecuter as TService ?? base.TryGetService<TService>();

        public IRemoteProcess CreateProcess(RemoteProcessStartInfo startInfo) => new RemoteProcess(startInfo, this.jobExecuter.ExecuteJobAsync);
        public Task<object> InvokeMethodAsync(MethodBase method, object targetObject, object[] arguments) => Task.FromResult(method.Invoke(targetObject, arguments));
    }
}
