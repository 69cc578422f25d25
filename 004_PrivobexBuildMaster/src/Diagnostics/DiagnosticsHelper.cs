namespace Privobex.BuildMaster.Diagnostics
{
    using System;
    using System.Diagnostics;
    using Privobex.BuildMaster.Agents;
    using Privobex.BuildMaster.Proxies;

    /// <summary>
    /// System Diagnostics Helper Functions.  Deprecated, use Data/StoredProcedure/LogMessages classes directly.
    /// </summary>
    public sealed class DiagnosticsHelper : AgentProxyableObject<DiagnosticsHelper>
    {
        /// <summary>
        /// Clears the BuildMaster Event Log.
        /// </summary>
        [Obsolete("Use StoredProcs.LogMessages_DeleteMessages() instead")]
        public void ClearEventLog()
        {
            // Clears the local "BuildMaster" event log on whatever machine runs this code.
            using (EventLog eventLog = new EventLog("BuildMaster"))
                eventLog.Clear();
        }
        /// <summary>
        /// Gets the complete list of event log entries for the BuildMaster Event Log.
        /// </summary>
        [Obsolete("Use StoredProcs.LogMessages_GetMessages() instead")]
        public System.Diagnostics.EventLogEntry[] GetEventLogEntries()
        {
            using (EventLog eventLog = new EventLog("BuildMaster"))
            {
                // The copy is sized to the count read just before it, so entries written between
                // the two calls may not fit.
                System.Diagnostics.EventLogEntry[] entries = new System.Diagnostics.EventLogEntry[eventLog.Entries.Count];
                eventLog.Entries.CopyTo(entries, 0);
                return entries;
            }
        }
    }
}
