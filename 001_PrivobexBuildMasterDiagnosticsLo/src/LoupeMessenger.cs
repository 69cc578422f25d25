/*
 * Forwards diagnostic messages to the Loupe agent's log. Initialize sets the session file folder
 * under the base working directory and starts the session, Message maps each message's level to a
 * Loupe severity and queues it, and Terminate ends the session.
 */
using Gibraltar.Agent;
using Privobex.BuildMaster.Configuration;
using Privobex.Diagnostics;
using System.IO;
using Log = Gibraltar.Agent.Log;

namespace Privobex.BuildMaster.Diagnostics.Loupe
{
    /// <summary>
    /// Writes diagnostic messages to the Loupe agent
    /// </summary>
    public sealed class LoupeMessenger : IMessenger
    {
        public LoupeMessenger()
        {
        }

        /// <summary>
        /// Debug maps to Verbose, the other three levels map by name, and any other level maps to
        /// None. Any exception from the write is swallowed, so a logging failure never reaches the
        /// caller.
        /// </summary>
        void IMessenger.Message(IMessage message)
        {
            try
            {
                Log.Write(
                    ((TalroVel.Util.ISwitch<LogMessageSeverity>)TalroVel.Util.Switch<MessageLevel, LogMessageSeverity>(message.Level)
                        .Case(MessageLevel.Debug, LogMessageSeverity.Verbose)
                        .Case(MessageLevel.Information, LogMessageSeverity.Information)
                        .Case(MessageLevel.Warning, LogMessageSeverity.Warning)
                        .Case(MessageLevel.Error, LogMessageSeverity.Error)
                        .Default(LogMessageSeverity.None)).End(),
                    "Logger",
                    3,
                    null,
                    LogWriteMode.Queued,
                    null,
                    "BuildMaster",
                    null,
                    message.Message,
                    null);
            }
            catch
            {
            }
        }

        void IMessenger.Initialize()
        {
            // The handler is attached before StartSession so that it is already in place when the
            // session starts.
            Log.Initializing += (s, e) => e.Configuration.SessionFile.Folder = Path.Combine(CoreConfig.BaseWorkingDirectory, "LoupeLogs");
            Log.StartSession();
        }
        void IMessenger.Terminate()
        {
            Log.EndSession();
        }
    }
}
