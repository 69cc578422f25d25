/*
 * Given to a process delegate, which calls ProcessExited to release its scheduling slot.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IScheduledProcessContext
    {
        void ProcessExited();
    }
}
