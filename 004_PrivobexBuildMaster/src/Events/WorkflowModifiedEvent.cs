/*
 * Event for code WKFMOD. It exposes Workflow_Id as an int, the key that all six workflow events
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("WKFMOD", "Workflow Modified")]
    public class WorkflowModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "WKFMOD";
        public static readonly string EventDescription = "Workflow Modified";

        public int WorkflowId => (int)this.GetDetail("Workflow_Id");
    }
}
