using System;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Provides data for the LogReceived event.
    /// </summary>
    [Serializable]
    public class LogReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LogReceivedEventArgs"/> class.
        /// </summary>
        /// <param name="message">The message that was logged.</param>
        /// <param name="level">The log level of the message.</param>
        public LogReceivedEventArgs(string message, MessageLevel level)
        {
            // The class is Serializable so log events can cross from the remote side to the
            // initiating server.
            this.Message = message;
            // LogLevel has a setter, unlike Message, so a handler can change the severity before
            // later handlers see it.
            this.LogLevel = level;
        }

        /// <summary>
        /// Gets the message that was logged.
        /// </summary>
        public string Message { get; }
        /// <summary>
        /// Gets the log level of the message.
        /// </summary>
        public MessageLevel LogLevel { get; set; }
    }
}
