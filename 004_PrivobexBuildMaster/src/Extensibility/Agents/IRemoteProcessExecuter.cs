/*
 * Creates a process of type TProcess, which must be an IProcess class, from a
 * RemoteProcessStartInfo.
 */
using Privobex.Agents;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IRemoteProcessExecuter<out TProcess>
        where TProcess : class, IProcess
    {
        TProcess CreateProcess(RemoteProcessStartInfo startInfo);
    }
}
