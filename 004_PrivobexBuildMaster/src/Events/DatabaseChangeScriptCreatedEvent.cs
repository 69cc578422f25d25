/*
 * Event for code DBSNWS. Its ScriptId property unboxes the Script_Id detail to int each time it is
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSNWS", "Database Change Script Created")]
    public class DatabaseChangeScriptCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSNWS";
        public static readonly string EventDescription = "Database Change Script Created";

        public int ScriptId => (int)this.GetDetail("Script_Id");
    }
}
