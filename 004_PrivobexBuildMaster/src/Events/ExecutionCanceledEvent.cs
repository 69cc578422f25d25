/*
 * Event for code EXECNL. Its ExecutionId property unboxes the Execution_Id detail to int each time
 * it is read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("EXECNL", "Execution Canceled")]
    public class ExecutionCanceledEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "EXECNL";
        public static readonly string EventDescription = "Execution Canceled";

        public int ExecutionId => (int)this.GetDetail("Execution_Id");
    }
}
