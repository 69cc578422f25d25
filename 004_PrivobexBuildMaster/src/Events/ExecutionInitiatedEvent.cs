/*
 * Event for code EXEINI. It reads Execution_Id as an int on each access of ExecutionId.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("EXEINI", "Execution Initiated")]
    public class ExecutionInitiatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "EXEINI";
        public static readonly string EventDescription = "Execution Initiated";

        public int ExecutionId => (int)this.GetDetail("Execution_Id");
    }
}
