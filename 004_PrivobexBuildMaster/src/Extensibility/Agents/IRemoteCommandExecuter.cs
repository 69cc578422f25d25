/*
 * Runs a named command with string arguments for a remote action, reports whether one is
 * executing, and cancels one by execution id.
 */
using Privobex.BuildMaster.Extensibility.Actions;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IRemoteCommandExecuter
    {
        string ExecuteCommand(RemoteActionBase action, string commandName, string[] commandArgs);
        bool IsExecuting();
        void CancelCommand(int executionId);
    }
}
