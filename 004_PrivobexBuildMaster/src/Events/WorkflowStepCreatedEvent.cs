/*
 * Event for code WKFNWS. It reads two int details, Environment_Id and Workflow_Id. A null or
 * non-int value in either throws when that property is read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("WKFNWS", "Workflow Step Created")]
    public class WorkflowStepCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "WKFNWS";
        public static readonly string EventDescription = "Workflow Step Created";

        public int EnvironmentId => (int)this.GetDetail("Environment_Id");
        public int WorkflowId => (int)this.GetDetail("Workflow_Id");
    }
}
