/*
 * Event for code PLNMOD. Its one property unboxes the Plan_Id detail to int on each read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("PLNMOD", "Deployment Plan Modified")]
    public class DeploymentPlanModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "PLNMOD";
        public static readonly string EventDescription = "Deployment Plan Modified";

        public int PlanId => (int)this.GetDetail("Plan_Id");
    }
}
