using System;
using System.Diagnostics;

namespace Privobex.Diagnostics
{
    /// <summary>
    /// Extension shorthands over ILogger, one set of four overloads per message level. Each rejects
    /// a null logger before any formatting is done.
    /// </summary>
    public static class LoggerExtensions
    {
        /// <summary>
        /// The DebuggerStepThrough attribute makes the debugger step over these wrappers straight
        /// into the logger's Log call.
        /// </summary>
        [DebuggerStepThrough]
        public static void LogDebug(this ILogger logger, string message)
        {
            // The null check runs before Log, so a missing logger fails with the parameter name
            // instead of a NullReferenceException deep inside the call.
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Debug, message);
        }
        /// <summary>
        /// The one- and two-argument overloads avoid building a params array for the common short
        /// cases.
        /// </summary>
        [DebuggerStepThrough]
        public static void LogDebug(this ILogger logger, string format, object arg0)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            // string.Format throws FormatException when the format refers to an argument index
            // that was not supplied, and ArgumentNullException when the format is null. The
            // message-only overloads pass the text through unformatted, so braces in them are
            // safe.
            logger.Log(MessageLevel.Debug, string.Format(format, arg0));
        }
        [DebuggerStepThrough]
        public static void LogDebug(this ILogger logger, string format, object arg0, object arg1)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Debug, string.Format(format, arg0, arg1));
        }
        [DebuggerStepThrough]
        public static void LogDebug(this ILogger logger, string format, params object[] args)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Debug, string.Format(format, args));
        }

        /// <summary>
        /// Same shape as LogDebug, at MessageLevel.Information.
        /// </summary>
        [DebuggerStepThrough]
        public static void LogInformation(this ILogger logger, string message)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Information, message);
        }
        [DebuggerStepThrough]
        public static void LogInformation(this ILogger logger, string format, object arg0)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Information, string.Format(format, arg0));
        }
        [DebuggerStepThrough]
        public static void LogInformation(this ILogger logger, string format, object arg0, object arg1)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Information, string.Format(format, arg0, arg1));
        }
        [DebuggerStepThrough]
        public static void LogInformation(this ILogger logger, string format, params object[] args)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Information, string.Format(format, args));
        }

        /// <summary>
        /// Same shape as LogDebug, at MessageLevel.Warning.
        /// </summary>
        [DebuggerStepThrough]
        public static void LogWarning(this ILogger logger, string message)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Warning, message);
        }
        [DebuggerStepThrough]
        public static void LogWarning(this ILogger logger, string format, object arg0)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Warning, string.Format(format, arg0));
        }
        [DebuggerStepThrough]
        public static void LogWarning(this ILogger logger, string format, object arg0, object arg1)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Warning, string.Format(format, arg0, arg1));
        }
        [DebuggerStepThrough]
        public static void LogWarning(this ILogger logger, string format, params object[] args)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Warning, string.Format(format, args));
        }

        /// <summary>
        /// Same shape as LogDebug, at MessageLevel.Error.
        /// </summary>
        [DebuggerStepThrough]
        public static void LogError(this ILogger logger, string message)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Error, message);
        }
        [DebuggerStepThrough]
        public static void LogError(this ILogger logger, string format, object arg0)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Error, string.Format(format, arg0));
        }
        [DebuggerStepThrough]
        public static void LogError(this ILogger logger, string format, object arg0, object arg1)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Error, string.Format(format, arg0, arg1));
        }
        [DebuggerStepThrough]
        public static void LogError(this ILogger logger, string format, params object[] args)
        {
            if (logger == null) throw new ArgumentNullException(nameof(logger));
            logger.Log(MessageLevel.Error, string.Format(format, args));
        }
    }
}
