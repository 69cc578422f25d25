/*
 * Event for code CCTNEW. It exposes the ChangeControl_Id detail, unboxed to int each time it is
 * read.
 */
namespace Privobex.BuildMaster.Events
{
    [EventProperties("CCTNEW", "Change Control Created")]
    public class ChangeControlCreatedEvent : BuildMasterEvent
    {
        public static readonly string EventCode = "CCTNEW";
        public static readonly string EventDescription = "Change Control Created";

        public int ChangeControlId => (int)this.GetDetail("ChangeControl_Id");
    }
}
