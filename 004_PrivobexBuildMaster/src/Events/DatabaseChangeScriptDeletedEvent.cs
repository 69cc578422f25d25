/*
 * Event for code DBSDLS. It names the script through the Script_Name string detail rather than the
 * Script_Id that the create and edit events use.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("DBSDLS", "Database Change Script Deleted")]
    public class DatabaseChangeScriptDeletedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "DBSDLS";
        public static readonly string EventDescription = "Database Change Script Deleted";

        public string ScriptName => (string)this.GetDetail("Script_Name");
    }
}
