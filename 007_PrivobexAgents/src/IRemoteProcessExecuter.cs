namespace Privobex.Agents
{
    /// <summary>
    /// Creates processes that run on an agent; the caller starts, waits for and disposes them.
    /// </summary>
    public interface IRemoteProcessExecuter
    {
        IRemoteProcess CreateProcess(RemoteProcessStartInfo startInfo);
    }
}
