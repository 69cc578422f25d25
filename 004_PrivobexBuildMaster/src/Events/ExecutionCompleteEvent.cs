/*
 * Event for code EXECPT. Like the other execution events, it reads the Execution_Id detail as an
 * int.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("EXECPT", "Execution Complete")]
    public class ExecutionCompleteEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "EXECPT";
        public static readonly string EventDescription = "Execution Complete";

        public int ExecutionId => (int)this.GetDetail("Execution_Id");
    }
}
