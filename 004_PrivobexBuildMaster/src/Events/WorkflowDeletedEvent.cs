/*
 * Event for code WKFDEL. It keeps the workflow's int id, Workflow_Id, rather than a name.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("WKFDEL", "Workflow Deleted")]
    public class WorkflowDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "WKFDEL";
        public static readonly string EventDescription = "Workflow Deleted";

        public int WorkflowId => (int)this.GetDetail("Workflow_Id");
    }
}
