/*
 * Defines the common base for every event type, whose code and display name come from an
 * EventPropertiesAttribute on the concrete class rather than from instance data. An event starts
 * empty and becomes usable only after Initialize supplies its application id, detail dictionary
 * and optional occurrence id. Derived classes read their typed properties through GetDetail.
 * Static catalogs of all events and of workflow-only events are built once, by reflection over
 * this assembly, on first request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Privobex.BuildMaster.Events
{
    public abstract class BuildMasterEvent
    {
        /// <summary>
        /// Scans every type in this assembly that derives from BuildMasterEvent and keeps its
        /// attribute, so the catalog is the set of declared event classes. Lazy runs the scan once,
        /// on first use, and shares the array between callers.
        /// </summary>
        private static readonly Lazy<EventPropertiesAttribute[]> allEvents = new Lazy<EventPropertiesAttribute[]>(() =>
            typeof(BuildMasterEvent).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(BuildMasterEvent)))
                .Select(t => t.GetCustomAttribute<EventPropertiesAttribute>())
                .ToArray()
        );

        /// <summary>
        /// Join keeps the order of the three codes and drops a code that has no matching event.
        /// Three codes that each match one class give three entries in that order.
        /// </summary>
        private static readonly Lazy<EventPropertiesAttribute[]> workflowOnlyEvents = new Lazy<EventPropertiesAttribute[]>(() =>
            new[]
            {
                ExecutionCompleteEvent.EventCode,
                BuildPromotionCompletedEvent.EventCode,
                ExecutionCanceledEvent.EventCode
            }
            .Join(
                allEvents.Value,
                c => c,
                e => e.EventCode,
                (c, e) => e
            )
            .ToArray()
        );

        /// <summary>
        /// Stays null until Initialize runs; GetDetail and GetDetails throw
        /// InvalidOperationException before then.
        /// </summary>
        internal IDictionary<string, object> details;
        internal BuildMasterEvent() { }

        public int? ApplicationId { get; private set; }
        public int? EventOccurrenceId { get; private set; }
        /// <summary>
        /// Read by reflection on each access from the runtime type's own attribute. It is null when
        /// that class carries no attribute.
        /// </summary>
        public string EventCode => this.GetType().GetCustomAttribute<EventPropertiesAttribute>()?.EventCode;
        public string EventDescription => this.GetType().GetCustomAttribute<EventPropertiesAttribute>()?.EventDescription;

        public static EventPropertiesAttribute[] GetBuildMasterEvents() => allEvents.Value;
        public static EventPropertiesAttribute[] GetWorkflowOnlyBuildMasterEvents() => workflowOnlyEvents.Value;

        /// <summary>
        /// Fails with ArgumentNullException on a null or empty key and InvalidOperationException
        /// before Initialize. The dictionary indexer decides what happens for an absent key.
        /// </summary>
        public object GetDetail(string keyName)
        {
            if (string.IsNullOrEmpty(keyName)) throw new ArgumentNullException(nameof(keyName));
            if (this.details == null) throw new InvalidOperationException("Event details have not been initialized.");

            return this.details[keyName];
        }
        public IEnumerable<KeyValuePair<string, object>> GetDetails()
        {
            if (this.details == null) throw new InvalidOperationException("Event details have not been initialized.");
            // ToList copies the pairs, so enumerating the result is not affected by later changes
            // to the dictionary.
            return this.details.ToList();
        }

        /// <summary>
        /// Keeps the dictionary reference as given rather than copying it, so later changes by the
        /// caller show through GetDetail.
        /// </summary>
        internal void Initialize(int? applicationId, IDictionary<string, object> details, int? eventOccurrenceId = null)
        {
            this.details = details;
            this.ApplicationId = applicationId;
            this.EventOccurrenceId = eventOccurrenceId;
        }
    }
}
