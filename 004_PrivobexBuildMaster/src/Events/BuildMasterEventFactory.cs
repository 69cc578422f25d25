/*
 * Turns an event code into a typed event: on first use it finds every BuildMasterEvent subclass in
 * that assembly, maps each one's EventProperties code to its type, then creates the matching type
 * and initializes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privobex.BuildMaster.Events
{
    [Undisclosed]
    public static class BuildMasterEventFactory
    {
        /// <summary>
        /// The key is the attribute's code, not the EventCode field. A subclass without the
        /// attribute, or a repeated code, makes the first build of this map throw.
        /// </summary>
        private static Lazy<Dictionary<string, Type>> eventTypes = new Lazy<Dictionary<string, Type>>(
            () => typeof(BuildMasterEvent).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(BuildMasterEvent)))
                .Select(t => new { t, attr = t.GetCustomAttribute<EventPropertiesAttribute>() })
                .ToDictionary(o => o.attr.EventCode, o => o.t)
        );

        private static Dictionary<string, Type> EventTypes => eventTypes.Value;

        public static BuildMasterEvent CreateEventWithDetails(string eventCode, int? applicationId, IDictionary<string, object> details, int? eventOccurrenceId = null)
        {
            // An unknown code throws KeyNotFoundException. The type also needs a public
            // parameterless constructor.
            var e = (BuildMasterEvent)Activator.CreateInstance(EventTypes[eventCode]);
            e.Initialize(applicationId, details, eventOccurrenceId);
            return e;
        }
    }
}
