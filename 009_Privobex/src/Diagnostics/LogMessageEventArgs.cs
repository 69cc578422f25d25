using System;

namespace Privobex.Diagnostics
{
    /// <summary>
    /// Carries a logged message to the listeners of <see cref="ILogger.MessageLogged"/>.
    /// </summary>
    public sealed class LogMessageEventArgs : EventArgs
    {
        public LogMessageEventArgs(MessageLevel level, string message)
        {
            this.Level = level;
            this.Message = message;
        }

        public MessageLevel Level { get; }
        public string Message { get; }
    }
}
