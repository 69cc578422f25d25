/*
 * Tracer that writes every message to the shared TraceSource and also records Warning and higher
 * messages in the "BuildMaster" event log, always as Error entries. Any exception raised while
 * writing to the event log is ignored.
 */
using System;
using System.Diagnostics;

namespace Privobex.BuildMaster.Diagnostics.Tracers
{
    internal sealed class SystemDiagWrapper : Tracer
    {
        protected override void TraceMessage(MessageLevels messageLevel, string messageOrFormat, params object[] args)
        {
            base.TraceMessageViaystemDiag(messageLevel, messageOrFormat, args);
            try
            {
                // Relies on MessageLevels being ordered so that Warning and Error compare at or
                // above Warning.
                if (messageLevel >= MessageLevels.Warning)
                {
                    using (EventLog evtLog = new EventLog("BuildMaster"))
                    {
                        string messageToSend = (args == null) ? messageOrFormat : String.Format(messageOrFormat, args);

                        evtLog.Source = "BuildMaster";
                        evtLog.WriteEntry(messageToSend, EventLogEntryType.Error);
                    }
                }
            }
            catch
            {
                //Just blackhole messages to event log if an exception occurs
            }
        }
    }
}
