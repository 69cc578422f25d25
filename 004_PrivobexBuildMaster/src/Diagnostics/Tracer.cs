/*
 * Static logging front end that routes each message to the single pluggable Tracer instance
 * obtained through FactoryInstance. Every level method funnels into Message. Message first sends
 * the text to any System.Diagnostics listeners registered through AddListener, and then to the
 * instance's own TraceMessage. The instance's TraceSource is shared by all these calls.
 */
using System.Linq;
using System.Xml.Serialization;

using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Providers;
using Privobex.Factories;
using Privobex.BuildMaster.Diagnostics.Tracers;
using System.Diagnostics;

namespace Privobex.BuildMaster.Diagnostics
{
    /// <summary>
    /// Base class for pluggable tracers that log messages, optionally forwarding them to System.Diagnostics listeners
    /// </summary>

    public abstract class Tracer : BuildMasterFactoryBase<Tracer>
    {
        /// <summary>
        /// One TraceSource per tracer instance, named "BuildMaster" and passing every level;
        /// AddListener attaches listeners here.
        /// </summary>
        internal readonly TraceSource _trace = new TraceSource("BuildMaster", SourceLevels.All);

        /// <summary>
        /// args arrives as null when a plain single-string message was logged, so implementations
        /// should use the text as-is in that case.
        /// </summary>
        protected abstract void TraceMessage(MessageLevels messageLevel, string messageOrFormat, params object[] args);

        /// <summary>
        /// Adds the listener to the TraceSource of whichever tracer FactoryInstance returns; the
        /// source's SourceLevels.All setting lets every level reach it.
        /// </summary>
        public static void AddListener(TraceListener listener)
        {
            FactoryInstance._trace.Listeners.Add(listener);
        }

        /// <summary>
        /// The single-string overloads pass null args, so braces in the text are never treated as
        /// format placeholders.
        /// </summary>
        public static void Debug(string message)
        {
            Message(MessageLevels.Debug, message, null);
        }
        /// <summary>
        /// Logs a Debug message.
        /// </summary>
        /// <param name="format">The message.</param>
        public static void Debug(string format, params object[] args)
        {
            Message(MessageLevels.Debug, format, args);
        }
        public static void Information(string message)
        {
            Message(MessageLevels.Information, message, null);
        }
        /// <summary>
        /// Logs an Information message.
        /// </summary>
        /// <param name="format">The message.</param>
        /// <param name="args">The args.</param>
        public static void Information(string format, params object[] args)
        {
            Message(MessageLevels.Information, format, args);
        }
        public static void Warning(string message)
        {
            Message(MessageLevels.Warning, message, null);
        }
        /// <summary>
        /// Logs a warning message.
        /// </summary>
        /// <param name="format">The message.</param>
        /// <param name="args">The args.</param>
        public static void Warning(string format, params object[] args)
        {
            Message(MessageLevels.Warning, format, args);
        }
        public static void Error(string message)
        {
            Message(MessageLevels.Error, message, null);
        }
        /// <summary>
        /// Logs an error message.
        /// </summary>
        /// <param name="format">The message.</param>
        public static void Error(string format, params object[] args)
        {
            Message(MessageLevels.Error, format, args);
        }

        /// <summary>
        /// Chooses the TraceEventType from the listed level pairs. With null args the text is
        /// traced unformatted, so Error("50% {done}") is written literally.
        /// </summary>
        internal void TraceMessageViaystemDiag(MessageLevels messageLevel, string messageOrFormat, params object[] args)
        {
            TraceEventType eventType = Util.Decode<TraceEventType>(messageLevel,
                MessageLevels.Debug, TraceEventType.Verbose,
                MessageLevels.Error, TraceEventType.Error,
                MessageLevels.Information, TraceEventType.Information,
                MessageLevels.Warning, TraceEventType.Warning
            );

            if (args == null)
                _trace.TraceEvent(eventType, 0, messageOrFormat);
            else
                _trace.TraceEvent(eventType, 0, messageOrFormat, args);
        }

        private static void Message(MessageLevels messageLevel, string messageOrFormat, object[] args)
        {
            // SystemDiagWrapper is skipped here because its TraceMessage already writes to this
            // TraceSource, so each message reaches the listeners only once. When no listeners are
            // registered, this step is skipped entirely.
            if (!(FactoryInstance is SystemDiagWrapper) && FactoryInstance._trace.Listeners.Count > 0)
            {
                FactoryInstance.TraceMessageViaystemDiag(messageLevel, messageOrFormat, args);
            }
            FactoryInstance.TraceMessage(messageLevel, messageOrFormat, args);
        }
    }
}
