/*
 * Two disposable executers that create a process from start info, one returning IProcess and the
 * other IBinaryDataProcess.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IRemoteProcessExecuter : IDisposable
    {
        IProcess CreateProcess(IProcessStartInfo startInfo);
    }

    public interface IRemoteBinaryProcessExecuter : IDisposable
    {
        IBinaryDataProcess CreateProcess(IProcessStartInfo startInfo);
    }
}
