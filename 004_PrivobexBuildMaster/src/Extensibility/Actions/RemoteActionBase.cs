using System;
using Privobex.Agents;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Abstract class that provides the framework for actions that may execute remotely.
    /// </summary>
    public abstract class RemoteActionBase : AgentBasedActionBase
    {
        protected RemoteActionBase()
        {
        }

        /// <summary>
        /// These fire only around ProcessRemoteCommandInternal, which runs on the executing agent.
        /// </summary>
        public event EventHandler BeforeProcessRemoteCommand;
        public event EventHandler AfterProcessRemoteCommand;

        /// <summary>
        /// Holds the serialized context only during ExecuteRemoteCommand; it is persisted so it
        /// travels with the action to the agent.
        /// </summary>
        [Persistent]
        internal byte[] _RemoteContext { get; set; }
        /// <summary>
        /// Re-exposes the base flag as Persistent so the remote copy logs errors the same way.
        /// </summary>
        [Persistent]
        internal bool LogErrorsAsWarnings
        {
            get { return base.LogErrorsAsWarnings; }
            set { base.LogErrorsAsWarnings = value; }
        }
        [Persistent]
        internal int _ExecutionId { get; set; }
        protected internal bool IsExecutingRemotely { get; private set; }

        /// <summary>
        /// Called from <see cref="Execute"/>, executes the execute logic on a remote server.
        /// </summary>
        /// <param name="name">Name of the command to execute.</param>
        /// <remarks>This overload calls the <see cref="ExecuteRemoteCommand(string, string[])"/> passing in an empty array for the args argument.</remarks>
        protected string ExecuteRemoteCommand(string name)
        {
            // Passes an empty array rather than null, so ProcessRemoteCommand always gets a
            // non-null args.
            return this.ExecuteRemoteCommand(name, new string[0]);
        }
        /// <summary>
        /// Called from <see cref="Execute"/>, executes the execute logic on a remote server.
        /// </summary>
        /// <param name="name">Name of the command to execute.</param>
        /// <param name="args">Arguments to pass to <see cref="ProcessRemoteCommand"/>.</param>
        protected string ExecuteRemoteCommand(string name, params string[] args)
        {
            var jobExecuter = this.Context.Agent.GetService<IRemoteJobExecuter>();
            // The context is serialized into the action itself, because the action object is what
            // gets sent as the job.
            this._RemoteContext = RemoteExecutionContext.Serialize(this.Context);
            this._ExecutionId = this.Context.ExecutionId;
            try
            {
                var job = new RemoteCommandJob
                {
                    Action = this,
                    Command = name,
                    Arguments = args,
                    UseQueue = false
                };

                // Messages logged remotely are forwarded into this action's local log.
                job.MessageLogged += (s, e) => 
                { 
                    this.Log(e.Level, e.Message); 
                };

                return (string)RemoteJobExecuter.ExecuteJob(jobExecuter, job);
            }
            finally
            {
                // Cleared afterward so the serialized context is not persisted with the action
                // beyond this call.
                this._RemoteContext = null;
            }
        }

        /// <summary>
        /// Called when the executing agent receives a command from the initating server.
        /// </summary>
        /// <param name="name">Name of command to process.</param>
        /// <param name="args">Arguments associated with command.</param>
        /// <returns>Text returned to the initiating server.</returns>
        protected internal abstract string ProcessRemoteCommand(string name, string[] args);

        /// <summary>
        /// Invokes the <see cref="BeforeProcessRemoteCommand"/> event handler.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected virtual void OnBeforeProcessRemoteCommand(EventArgs e)
        {
            var handler = this.BeforeProcessRemoteCommand;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Invokes the <see cref="AfterProcessRemoteCommand"/> event handler.
        /// </summary>
        /// <param name="e">Event data.</param>
        protected virtual void OnAfterProcessRemoteCommand(EventArgs e)
        {
            var handler = this.AfterProcessRemoteCommand;
            if (handler != null)
                handler(this, e);
        }

        internal string ProcessRemoteCommandInternal(string name, string[] args)
        {
            // Only valid on a copy that arrived through ExecuteRemoteCommand, where the context
            // bytes were set.
            if (_RemoteContext == null)
                throw new InvalidOperationException("Remote context has not been set.");

            using (var context = new RemoteExecutionContext(_RemoteContext))
            {
                this.IsExecutingRemotely = true;
                // The flags are reset only on success; if ProcessRemoteCommand throws, IsExecuting
                // stays true on this copy.
                this.IsExecuting = true;
                this.SetActionExecutionContext(context);

                this.OnBeforeProcessRemoteCommand(EventArgs.Empty);
                string result = this.ProcessRemoteCommand(name, args);
                this.OnAfterProcessRemoteCommand(EventArgs.Empty);

                this.IsExecuting = false;
                this.IsExecutingRemotely = false;

                return result;
            }
        }
    }
}
