namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Base for all event type declarations. Internal constructor prevents subclassing.
    /// </summary>
    public abstract class EventType
    {
        public readonly string EventCode;
        public readonly string EventDescription;

        /// <summary>
        /// Code and description are fixed at construction and cannot change afterwards.
        /// </summary>
        internal EventType(string eventCode, string eventDescription)
        {
            this.EventCode = eventCode;
            this.EventDescription = eventDescription;
        }
    }
}
