using System;
using System.Collections.Generic;

using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster.Diagnostics
{
    /// <summary>
    /// Static log messaging class available to console applications that use the BuildMaster extensions
    /// </summary>
    public abstract class Logger
    {
        /// <summary>
        /// A private constructor on an abstract class means only nested types can derive from it,
        /// and it is never instantiated.
        /// </summary>
        private Logger() { }

        /// <summary>
        /// Adds the database messenger.
        /// </summary>
        public static void AddDatabaseErrorMessenger()
        {
            // Messengers are only ever appended. Calling this twice registers two database
            // messengers, so each message is written twice.
            messengers.Add(new DatabaseErrorMessenger());
        }

        public static void AddConsoleMessenger()
        {
            messengers.Add(new ConsoleMessenger());
        }

        private static List<IMessenger> messengers = new List<IMessenger>();

        /// <summary>
        /// Logs a Debug message.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Debug(string message)
        {
            Message(MessageLevels.Debug, message, null);
        }
        /// <summary>
        /// Logs a Debug message.
        /// </summary>
        /// <param name="format">The message format.</param>
        /// <param name="args">The args.</param>
        public static void Debug(string format, params object[] args)
        {
            Message(MessageLevels.Debug, format, args);
        }

        /// <summary>
        /// Logs an Information message.
        /// </summary>
        /// <param name="message">The message.</param>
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

        /// <summary>
        /// Logs a warning message.
        /// </summary>
        /// <param name="message">The message.</param>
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

        /// <summary>
        /// Logs an error message.
        /// </summary>
        /// <param name="message">The message.</param>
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
        /// Sends the message to every registered messenger in the order they were added. An
        /// exception from one messenger is swallowed, so the rest still receive the message. With
        /// no messengers the call does nothing.
        /// </summary>
        private static void Message(MessageLevels messageLevel, string messageOrFormat, object[] args)
        {
            foreach (var messenger in messengers)
            {
                try
                {
                    messenger.Message(messageLevel, messageOrFormat, args);
                }
                catch
                {

                }
            }
        }

        private sealed class DatabaseErrorMessenger : IMessenger
        {
            #region IMessenger Members

            void IMessenger.Message(MessageLevels messageLevel, string messageOrFormat, object[] args)
            {
                // Only Warning and higher reach the database, which relies on the numeric order of
                // MessageLevels.
                if ((int)messageLevel < (int)MessageLevels.Warning)
                    return;

                // With null args the text is used verbatim, so braces in a plain message never
                // reach String.Format.
                var sqlMessage = (args == null) ? messageOrFormat : String.Format(messageOrFormat, args);

                // The details hold the current stack trace as UTF-8 bytes.
                DB.LogMessages_AddMessage(
                    sqlMessage,
                    (int)messageLevel,
                    Details_Bytes: System.Text.Encoding.UTF8.GetBytes(Environment.StackTrace)
                );
            }

            #endregion
        }

        private sealed class ConsoleMessenger : IMessenger
        {
            #region IMessenger Members

            void IMessenger.Message(MessageLevels messageLevel, string messageOrFormat, object[] args)
            {
                // The colour is saved here and restored after writing, so later console output
                // keeps the caller's colour.
                var originalColor = Console.ForegroundColor;
                Console.ForegroundColor = Util.Decode<ConsoleColor>(messageLevel,
                    MessageLevels.Error, ConsoleColor.Red,
                    MessageLevels.Warning, ConsoleColor.Yellow,
                    MessageLevels.Information, ConsoleColor.White,
                    MessageLevels.Debug, ConsoleColor.Gray,
                    originalColor);

                // Warnings and errors go to standard error. Lower levels go to standard output.
                var writer = (messageLevel >= MessageLevels.Warning) ? Console.Error : Console.Out;

                if (args == null)
                    writer.WriteLine(messageOrFormat);
                else
                    writer.WriteLine(messageOrFormat, args);

                Console.ForegroundColor = originalColor;
            }

            #endregion
        }
    }
}
