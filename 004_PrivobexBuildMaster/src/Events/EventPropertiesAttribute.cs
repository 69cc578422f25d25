/*
 * Attaches a code and a human-readable description to an event class so that BuildMasterEvent can
 * read them by reflection.
 */
using System;

namespace Privobex.BuildMaster.Events
{
    /// <summary>
    /// Inherited is false, so a class derived from an event class has no code unless it declares
    /// its own attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class EventPropertiesAttribute : Attribute
    {
        public string EventCode { get; private set; }
        public string EventDescription { get; private set; }

        public EventPropertiesAttribute(string eventCode, string eventDescription)
        {
            this.EventCode = eventCode;
            this.EventDescription = eventDescription;
        }
    }
}
