using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Diagnostics;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Web;
using Privobex.BuildMaster.Templating;
using Privobex.BuildMaster;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    /// <summary>
    /// Base type for the two rejections that happen before a command starts: execution is disabled,
    /// or a command is already running.
    /// </summary>
    [Serializable]
    public abstract class RemoteCommandExecutionException : Exception
    {
        protected RemoteCommandExecutionException() { }
        protected RemoteCommandExecutionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
    [Serializable]
    public sealed class AlreadyExecutingException : RemoteCommandExecutionException
    {
        private RemoteExecutionStatus _RemoteExecutionStatus;
        public RemoteExecutionStatus RemoteExecutionStatus
        {
            get { return _RemoteExecutionStatus; }
        }

        /// <summary>
        /// Carries the status of the command that is already running, not of the one that was
        /// rejected.
        /// </summary>
        public AlreadyExecutingException(RemoteExecutionStatus status)
        {
            _RemoteExecutionStatus = status;
        }

        private AlreadyExecutingException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
    [Serializable]
    public class NotEnabledException : RemoteCommandExecutionException
    {
        public NotEnabledException() { }
    }

    [Serializable]
    public class RemoteCommandException : ApplicationException
    {
        public RemoteCommandException(Exception exceptionToWrap)
        {
            if (exceptionToWrap == null)
                throw new ArgumentNullException("exceptionToWrap");

            // Serializing the original may fail if its type is not serializable. innerb64 is then
            // null, and only the copied message, help link, source and stack trace survive.
            try
            {
                this.innerb64 = Util.Persistence.SerializeToBase64String(exceptionToWrap);
            }
            catch
            {
                this.innerb64 = null;
            }

            this.message = exceptionToWrap.Message;
            this.helpLink = exceptionToWrap.HelpLink;
            this.source = exceptionToWrap.Source;
            this.stackTrace = exceptionToWrap.StackTrace;
        }

        // There are two types of fields here: those owned by the Exception base class and those owned by us.
        // Our fields are persisted using GetObjectData() and a SerializationInfo but the ones owned by the
        // Exception base class are not. So we're going to have to make "shadow" variables for the ones we need.
        // We then need to modify the property getters to return the appropriate values. Properties which are not
        // shadowed we do no modify.

        private string innerb64;
        /// <summary>
        /// These read the shadow fields, so the values survive serialization, which the base class
        /// fields do not.
        /// </summary>
        public override string Message { get { return this.message; } }
        public override string HelpLink { get { return this.helpLink; } }
        public override string Source { get { return this.source; } }
        public override string StackTrace { get { return this.stackTrace; } }

        private string message;
        private string helpLink;
        private string source;
        private string stackTrace;

        public Exception ToWrappedException()
        {
            Exception wrapped;

            try
            {
                wrapped = (Exception)Util.Persistence.DeSerializeFromBase64String(this.innerb64);
            }
            catch
            {
                wrapped = null;
            }

            // Falls back to this wrapper when nothing was stored or deserialization fails, so the
            // result is never null.
            return wrapped ?? this;
        }

        // Serialization code follows

        protected RemoteCommandException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // These keys must match the names written in GetObjectData exactly.
            this.message = info.GetString("message");
            this.helpLink = info.GetString("helpLink");
            this.source = info.GetString("source");
            this.stackTrace = info.GetString("stackTrace");

            // custom fields
            this.innerb64 = info.GetString("innerb64");
        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The base class data is written first, then our shadow fields, mirroring the order in
            // the deserializing constructor.
            base.GetObjectData(info, context);

            info.AddValue("message", this.message);
            info.AddValue("helpLink", this.helpLink);
            info.AddValue("source", this.source);
            info.AddValue("stackTrace", this.stackTrace);

            // custom fields
            info.AddValue("innerb64", this.innerb64);
        }
    }

    public class RemoteCommandExecuter : RemoteCommandExecuterBase
    {
        public RemoteCommandExecuter(PackagedRemoteAction package)
            : base(package)
        {
        }
    }

    #region CTR

    /// <summary>
    /// Manages the execution of remote commands on this agent.
    /// </summary>
    public static class RemoteCommandManager
    {
        static readonly object lockObject;

        static Thread executionThread;
        static RemoteExecutionStatus executionStatus;
        static readonly List<KeyValuePair<MessageLevel, string>> executionLog;

        static bool _isEnabled;

        static RemoteCommandManager()
        {
            lockObject = new object();
            executionLog = new List<KeyValuePair<MessageLevel, string>>();

            lock (lockObject)
            {
                _isEnabled = false;

                ResetExecutionStatus();
            }
        }

        /// <summary>
        /// Gets whether remote command execution is enabled on this agent.
        /// </summary>
        public static bool IsEnabled() 
        {
            lock (lockObject)
                return _isEnabled;
        }
        /// <summary>
        /// Enables remote command execution on this agent.
        /// </summary>
        public static void Enable()
        {
            lock (lockObject)
                _isEnabled = true;
        }
        /// <summary>
        /// Disables remote command execution on this agent.
        /// </summary>
        public static void Disable()
        {
            lock (lockObject)
                _isEnabled = false;
        }
        /// <summary>
        /// Gets the current execution status of the remote command executer.
        /// </summary>
        public static RemoteExecutionStatus GetRemoteExecutionStatus()
        {
            lock (lockObject)
                return executionStatus;
        }


        /// <summary>
        /// If an action is currently being executed, its execution thread is aborted.
        /// </summary>
        public static void AbortCurrentExecution()
        {
            lock (lockObject)
            {
                // executionThread is null when no command is running. Abort hits the command
                // thread, not the caller.
                if (executionThread != null)
                    executionThread.Abort();

                ResetExecutionStatus();
            }
        }

        /// <summary>
        /// The caller must hold lockObject. Every call site and the static constructor do.
        /// </summary>
        static void ResetExecutionStatus()
        {
            executionThread = null;
            executionLog.Clear();
            executionStatus = null;
        }

        /// <summary>
        /// Executes a command on the agent.
        /// </summary>
        /// <param name="commandName">Name of the command to execute.</param>
        /// <param name="commandArgs">Arguments to pass to the command.</param>
        /// <returns>The results of the execution, serialized to XML.</returns>
        public static string ExecuteCommand(PackagedRemoteAction package, string commandName, string[] commandArgs)
        {
            try
            {
                return ExecuteCommandInternal(package, commandName, commandArgs);
            }
            catch (ThreadAbortException)
            {
                lock (lockObject)
                    ResetExecutionStatus();
                throw;
            }
        }

        private static string ExecuteCommandInternal(PackagedRemoteAction package, string commandName, string[] commandArgs)
        {
            #region Debug Log
            Logger.Debug(string.Format("Remote Command Received: {0}", commandName));
            #endregion

            RemoteCommandExecuter executer;
            string response;
            RemoteCommandException postedException;

            // object serialization and validation operations
            executer = new RemoteCommandExecuter(package);

            // now begin sync critical
            lock (lockObject)
            {
                if (!_isEnabled)
                    throw new NotEnabledException();

                // A non-null status means a command is running, so only one command runs per agent
                // at a time. The caller gets the running command's status back.
                if (executionStatus != null)
                    throw new AlreadyExecutingException(executionStatus);

                // The status and the thread are recorded under the same lock, so
                // AbortCurrentExecution can always find the thread of the command it sees as
                // running.
                executionStatus = new RemoteExecutionStatus(executer.RemoteAction.GetType(), DateTime.Now, executer.ExecutionContext);
                executionThread = Thread.CurrentThread;
            }
            // now no longer exclusive

            // start with success, then modify upon exception.
            executer.RemoteAction.LogReceived += new EventHandler<LogReceivedEventArgs>(remoteAction_LogReceived);
            // If the command throws, response stays null and the Return element is left without
            // text, while the Exception element carries the failure.
            response = null;
            postedException = null;

            #region Debug Log
            Logger.Debug(string.Format("Executing Remote Command {0} on {1}.", commandName, executer.RemoteAction.GetType().FullName));
            #endregion

            try
            {
                response = executer.ExecuteCommand(commandName, commandArgs);
            }
            catch (ThreadAbortException)
            {
                Logger.Debug("Thread aborted.");
                throw;
            }
            catch (Exception ex)
            {
                #region Debug Log
                Logger.Debug(string.Format("Exception on Remote Command {0}: {1}", commandName, ex));
                #endregion

                // Wrapped so the exception can be carried back as base64 in the response even when
                // its own type fails to serialize.
                postedException = new RemoteCommandException(ex);
            }

            // Snapshot the log before the reset below, because ResetExecutionStatus clears this
            // same list.
            KeyValuePair<MessageLevel, string>[] log = executionLog.ToArray();

            lock (lockObject)
                ResetExecutionStatus();


            // Write the XML Response
            // The response contains these Nodes
            //  - Log : The messages we have to log into our local context
            //  - Exception : The serialized/base64-encoded version of an exception, if one occured.
            //  - Return : the return variable
            //  - Variables : the execution variables

            var doc = new XmlDocument();

            doc.AppendChild(doc.CreateElement("Result"));
            doc.DocumentElement.AppendChild(doc.CreateElement("Log"));
            doc.DocumentElement.AppendChild(doc.CreateElement("Return"));
            doc.DocumentElement.AppendChild(doc.CreateElement("Variables"));

            // The Exception element is appended only when the command failed. The Log, Return and
            // Variables elements are always present, possibly empty.
            if (postedException != null)
            {
                doc.DocumentElement.AppendChild(doc.CreateElement("Exception"));
                doc.SelectSingleNode("/Result/Exception").InnerText = Util.Persistence.SerializeToBase64String(postedException);
            }

            // Vomit back the Log
            foreach (var logEntry in log)
            {
                // The element name is the MessageLevel value's name, so each level name must be a
                // valid XML element name.
                var entry = doc.CreateElement(logEntry.Key.ToString());
                entry.InnerText = logEntry.Value;

                doc.SelectSingleNode("/Result/Log").AppendChild(entry);
            }

            // Because of the way we exchange XML as strings in this RPC, we must encode these as text
            doc.SelectSingleNode("/Result/Return").InnerText = response;

            // Exhume the Execution Variables		
            foreach (var variable in executer.ExecutionContext.Variables)
            {
                var entry = doc.CreateElement("Variable");
                // Each execution variable becomes one Variable element, with its name and value as
                // attributes.
                entry.SetAttribute("Name", variable.Key);
                entry.SetAttribute("Value", variable.Value);

                doc.SelectSingleNode("/Result/Variables").AppendChild(entry);
            }

            return doc.OuterXml;
        }

        /// <summary>
        /// This runs on the executing thread while other threads may reset the log, so the add
        /// takes the lock.
        /// </summary>
        private static void remoteAction_LogReceived(object sender, LogReceivedEventArgs e)
        {
            Logger.Debug(e.Message);

            lock (lockObject)
                executionLog.Add(new KeyValuePair<MessageLevel, string>(e.LogLevel, e.Message));
        }
    }

    #endregion
}
