/*
 * Event for code DBSMDS. It reads the Script_Id detail as an int, the same key as the
 * script-created event.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSMDS", "Database Change Script Edit")]
    public class DatabaseChangeScriptEditEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSMDS";
        public static readonly string EventDescription = "Database Change Script Edit";

        public int ScriptId => (int)this.GetDetail("Script_Id");
    }
}
