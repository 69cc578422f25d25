/*
 * Defines a BuildMaster event type whose only members of its own are its code and description.
 */
using Privobex.Agents;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Events
{
    [EventProperties("EXEFAL", "Executions Failed")]
    public class ExecutionsFailedEvent : BuildMasterEvent
    {
        /// <summary>
        /// Matches the attribute's arguments, so keep both in step when editing.
        /// </summary>
        public static readonly string EventCode = "EXEFAL";

        public static readonly string EventDescription = "Executions Failed";
    }
}
