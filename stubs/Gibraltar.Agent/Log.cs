// Stand-in for Gibraltar Loupe's agent (Gibraltar.Agent.Log): writes each message of the session,
// with its severity and category, to a session file in the configured folder.
using System;
using System.IO;

namespace Gibraltar.Agent
{
    public static class Log
    {
        private static readonly object syncLock = new object();
        private static StreamWriter sessionFile;

        /// <summary>
        /// Raised by StartSession before the session file is opened, so handlers can set its folder.
        /// </summary>
        public static event EventHandler<LogInitializingEventArgs> Initializing;

        public static void StartSession()
        {
            lock (syncLock)
            {
                if (sessionFile != null)
                    return;

                var e = new LogInitializingEventArgs(new AgentConfiguration());
                Initializing?.Invoke(null, e);

                var folder = e.Configuration.SessionFile.Folder ?? Path.GetTempPath();
                Directory.CreateDirectory(folder);
                var path = Path.Combine(folder, AppDomain.CurrentDomain.FriendlyName + "_" + DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff") + ".log");
                sessionFile = new StreamWriter(path, true) { AutoFlush = true };
            }
        }

        public static void EndSession()
        {
            lock (syncLock)
            {
                sessionFile?.Dispose();
                sessionFile = null;
            }
        }

        /// <summary>
        /// Writes one line: time, severity, category, caption and description; messages written
        /// outside a session are dropped. Queued and waiting writes both land before returning.
        /// </summary>
        public static void Write(LogMessageSeverity severity, string logSystem, int skipFrames, Exception exception, LogWriteMode writeMode, string detailsXml, string category, string caption, string description, params object[] args)
        {
            var text = args != null && args.Length > 0 ? string.Format(description, args) : description;

            lock (syncLock)
            {
                sessionFile?.WriteLine("{0:o}\t{1}\t{2}\t{3}{4}{5}", DateTime.UtcNow, severity, category, caption, caption != null ? ": " : string.Empty, text);
                if (exception != null)
                    sessionFile?.WriteLine(exception);
            }
        }
    }
}
