using System;
using System.Collections.Generic;

namespace Privobex.Diagnostics
{
    /// <summary>
    /// Writes diagnostic messages to every messenger that has been added.
    /// </summary>
    public static class Logger
    {
        private static readonly List<IMessenger> messengers = new List<IMessenger>();

        /// <summary>
        /// Initializes the messenger and sends it every message logged from now on.
        /// </summary>
        public static void AddMessenger(IMessenger messenger)
        {
            if (messenger == null)
                throw new ArgumentNullException(nameof(messenger));

            messenger.Initialize();
            lock (messengers)
            {
                messengers.Add(messenger);
            }
        }

        public static void Debug(string message) => Write(MessageLevel.Debug, message);
        public static void Error(string message) => Write(MessageLevel.Error, message);

        private static void Write(MessageLevel level, string message)
        {
            IMessenger[] current;
            lock (messengers)
            {
                current = messengers.ToArray();
            }

            var logMessage = new LogMessage(level, message);
            foreach (var messenger in current)
            {
                // A failing messenger must not break the caller or the other messengers.
                try
                {
                    messenger.Message(logMessage);
                }
                catch
                {
                }
            }
        }

        private sealed class LogMessage : IMessage
        {
            public LogMessage(MessageLevel level, string message)
            {
                this.Level = level;
                this.Message = message;
            }

            public MessageLevel Level { get; }
            public string Message { get; }
            public string Category => null;
            public string Details => null;
            public object ContextData => null;
        }
    }
}
