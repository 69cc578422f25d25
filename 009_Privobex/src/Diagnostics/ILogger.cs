using System;

namespace Privobex.Diagnostics
{
    /// <summary>
    /// An object that logs messages and raises them to its listeners.
    /// </summary>
    public interface ILogger
    {
        event EventHandler<LogMessageEventArgs> MessageLogged;

        void Log(MessageLevel logLevel, string message);
    }
}
