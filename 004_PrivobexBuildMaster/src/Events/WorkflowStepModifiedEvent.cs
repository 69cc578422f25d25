/*
 * Event for code WKFMDS. EnvironmentId and WorkflowId each unbox their detail to int on access,
 * matching the other two step events.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("WKFMDS", "Workflow Step Modified")]
    public class WorkflowStepModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "WKFMDS";
        public static readonly string EventDescription = "Workflow Step Modified";

        public int EnvironmentId => (int)this.GetDetail("Environment_Id");
        public int WorkflowId => (int)this.GetDetail("Workflow_Id");
    }
}
