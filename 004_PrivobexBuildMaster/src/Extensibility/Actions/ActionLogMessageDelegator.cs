using System;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Provides an interface to log messages to a particular log file.
    /// </summary>
    public sealed class ActionLogMessageDelegator
    {
        /// <summary>
        /// The only sink for every overload; it is never null after construction.
        /// </summary>
        private Action<MessageLevel, string> logMethod;

        /// <summary>
        /// Init
        /// </summary>
        public ActionLogMessageDelegator(Action<MessageLevel, string> logMethod)
        {
            // Rejected early so that no later Log call can fail with a null delegate.
            if (logMethod == null) 
                throw new ArgumentNullException(nameof(logMethod));

            this.logMethod = logMethod;
        }

        /// <summary>
        /// Logs the specified message and log level.
        /// </summary>
        /// <param name="logLevel">Log level to associate with message.</param>
        /// <param name="message">Message to log.</param>
        public void Log(MessageLevel logLevel, string message)
        {
            // All level-specific overloads funnel through here, so the delegate receives every
            // message.
            logMethod(logLevel, message);
        }

        /// <summary>
        /// Logs the specified message as debug information.
        /// </summary>
        /// <param name="message">Message to log.</param>
        public void LogDebug(string message)
        {
            this.Log(MessageLevel.Debug, message);
        }
        /// <summary>
        /// Logs the formatted string as debug information.
        /// </summary>
        /// <param name="messageFmt">String containing zero or more format items.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public void LogDebug(string messageFmt, params object[] args)
        {
            // The format overloads throw FormatException when the placeholders do not match args;
            // a null messageFmt throws ArgumentNullException.
            this.LogDebug(string.Format(messageFmt, args));
        }

        /// <summary>
        /// Logs the specified message as an error.
        /// </summary>
        /// <param name="message">Message to log.</param>
        public void LogError(string message)
        {
            this.Log(MessageLevel.Error, message);
        }
        /// <summary>
        /// Logs the formatted string as an error.
        /// </summary>
        /// <param name="messageFmt">String containing zero or more format items.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public void LogError(string messageFmt, params object[] args)
        {
            // Same formatting rules as LogDebug: the message is formatted before it is logged.
            this.LogError(string.Format(messageFmt, args));
        }

        /// <summary>
        /// Logs the specified message as information.
        /// </summary>
        /// <param name="message">Message to log.</param>
        public void LogInformation(string message)
        {
            this.Log(MessageLevel.Information, message);
        }
        /// <summary>
        /// Logs the formatted string as information.
        /// </summary>
        /// <param name="messageFmt">String containing zero or more format items.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public void LogInformation(string messageFmt, params object[] args)
        {
            // Same formatting rules as LogDebug: the message is formatted before it is logged.
            this.LogInformation(string.Format(messageFmt, args));
        }

        /// <summary>
        /// Logs the specified message as a warning.
        /// </summary>
        /// <param name="message">Message to log.</param>
        public void LogWarning(string message)
        {
            this.Log(MessageLevel.Warning, message);
        }
        /// <summary>
        /// Logs the formatted string as a warning.
        /// </summary>
        /// <param name="messageFmt">String containing zero or more format items.</param>
        /// <param name="args">An object array containing zero or more objects to format.</param>
        public void LogWarning(string messageFmt, params object[] args)
        {
            // Same formatting rules as LogDebug: the message is formatted before it is logged.
            this.LogWarning(string.Format(messageFmt, args));
        }
    }
}
