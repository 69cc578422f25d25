/*
 * Abstract base for database connections that run queries asynchronously and report log output by
 * event: Log wraps each message and raises MessageLogged through OnMessageLogged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.DatabaseConnections
{
    [SlimSerializable]
    public abstract class DatabaseConnection : ILogger, IDisposable
    {
        [Persistent]
        public string ConnectionString { get; set; }
        public bool VerboseLogging { get; set; }
        public event EventHandler<LogMessageEventArgs> MessageLogged;

        public void Dispose()
        {
            // Passing true marks an explicit call; suppressing finalization skips any finalizer,
            // since cleanup already ran.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        public void Log(MessageLevel logLevel, string message)
        {
            this.OnMessageLogged(new LogMessageEventArgs(logLevel, message));
        }
        public abstract Task ExecuteQueryAsync(string query, CancellationToken cancellationToken);
        /// <summary>
        /// Subclasses override this to release their resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        protected virtual void OnMessageLogged(LogMessageEventArgs e)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));
            // With no subscribers, logging does nothing.
            this.MessageLogged?.Invoke(this, e);
        }
    }
}
