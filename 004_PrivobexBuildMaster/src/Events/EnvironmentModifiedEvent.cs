/*
 * Event for code ENVMOD. It exposes the same Environment_Id int detail as the environment-created
 * event.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("ENVMOD", "Environment Modified")]
    public class EnvironmentModifiedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "ENVMOD";
        public static readonly string EventDescription = "Environment Modified";

        public int EnvironmentId => (int)this.GetDetail("Environment_Id");
    }
}
