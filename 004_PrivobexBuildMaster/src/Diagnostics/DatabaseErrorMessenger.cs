using System;
using System.Diagnostics;
using System.Text;
using Privobex.BuildMaster.Data;
using Privobex.Data;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Diagnostics
{
    /// <summary>
    /// Outputs log messages to the configured database.
    /// </summary>
    public sealed class DatabaseErrorMessenger : IMessenger
    {
        /// <summary>
        /// Null when the parameterless constructor is used; MinimumLevelToLog then reads the
        /// configured level on every call.
        /// </summary>
        private readonly MessageLevel? minimumLevelToLog;

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseErrorMessenger"/> class.
        /// </summary>
        public DatabaseErrorMessenger()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseErrorMessenger"/> class.
        /// </summary>
        /// <param name="minimumLevelToLog">The minimum debug level to log.</param>
        public DatabaseErrorMessenger(MessageLevel minimumLevelToLog)
        {
            this.minimumLevelToLog = minimumLevelToLog;
        }

        /// <summary>
        /// Gets the minimum level to log.
        /// </summary>
        /// <remarks>
        /// This property returns the constructor-specified log level or the default if not available.
        /// </remarks>
        public MessageLevel MinimumLevelToLog => minimumLevelToLog ?? (MessageLevel)BuildMasterConfig.Diagnostics.MinimumLogLevel;

        void IMessenger.Message(IMessage message)
        {
            // Messages below the threshold are dropped before any database or event log work.
            if (message.Level < MinimumLevelToLog)
                return;

            try
            {
                // Context data of any other type leaves the ids null and the notification flag
                // false.
                var context = message.ContextData as IBuildMasterLogContext;

                // Empty or null details are stored as null rather than as zero bytes.
                DB.LogMessages_AddMessage(
                    Message_Text: message.Message,
                    Message_Level: (int)message.Level,
                    Category_Name: message.Category,
                    Details_Bytes: !string.IsNullOrEmpty(message.Details) ? Encoding.UTF8.GetBytes(message.Details) : null,
                    Application_Id: context?.ApplicationId,
                    EventListener_Id: context?.EventListenerId,
                    Server_Id: context?.ServerId,
                    ShowNotification_Indicator: context?.DisplayHeaderNotification ?? false
                );
            }
            catch
            {
                // Any database failure falls back to the event log; a null Details concatenates as
                // empty text.
                WriteToEventLog(message.Message + Environment.NewLine + "Details:" + Environment.NewLine + message.Details);
            }
        }
        void IMessenger.Initialize()
        {
        }
        void IMessenger.Terminate()
        {
        }

        private static void WriteToEventLog(string message)
        {
            try
            {
                using (EventLog eventLog = new EventLog("BuildMaster"))
                {
                    if (message.Length > 32766)
                        message = message.Substring(0, 2000);

                    // Source must be set before WriteEntry; any failure writing the entry is
                    // swallowed, so logging does not throw from here.
                    eventLog.Source = "BuildMaster";
                    eventLog.WriteEntry(message, EventLogEntryType.Error);
                }
            }
            catch
            {
            }
        }
    }
}
