/*
 * Event for code DBSEXC. It exposes the ScriptExecution_Id detail as an int rather than the
 * script's own id.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSEXC", "Database Change Script Executed")]
    public class DatabaseChangeScriptExecutedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSEXC";
        public static readonly string EventDescription = "Database Change Script Executed";

        public int ScriptExecutionId => (int)this.GetDetail("ScriptExecution_Id");
    }
}
