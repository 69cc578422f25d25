/*
 * Pairs an event's code and description with a typed details object, and lets each event stand in
 * for its code string.
 */
using Privobex.BuildMaster.Events;

namespace Privobex.BuildMaster.Events.Internal
{
    public abstract class EventType<T,D> : EventType where T : EventType<T,D>
    {        
        /// <summary>
        /// Gets the event details associated with this event.
        /// </summary>
        public readonly D EventDetails;
        internal EventType(string eventCode, string eventDescription, D eventDetails) : base(eventCode, eventDescription)
        {
            this.EventDetails = eventDetails;
        }
        /// <summary>
        /// Passing an event where a string is expected yields its EventCode; a null event would
        /// throw here.
        /// </summary>
        public static implicit operator string(EventType<T,D> e)
        {
            return e.EventCode;
        }
    }

    public abstract class EventTypeDetails<T> where T : EventType
    {
        internal EventTypeDetails()
        {
        }
    }
}
