/*
 * Event for code WKFNEW. It unboxes the Workflow_Id detail to int each time WorkflowId is read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("WKFNEW", "Workflow Created")]
    public class WorkflowCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "WKFNEW";
        public static readonly string EventDescription = "Workflow Created";

        public int WorkflowId => (int)this.GetDetail("Workflow_Id");
    }
}
