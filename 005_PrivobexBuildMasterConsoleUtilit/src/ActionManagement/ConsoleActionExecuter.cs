/*
 * Runs a build action from a console. It prints the action's log messages to standard output, or
 * to standard error for errors and above. For remote actions, it answers the action's remote
 * configuration and remote command events locally, so no separate agent is needed. The execution
 * context it hands to the base executer is whatever the settable property holds.
 */
using System;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;

namespace Privobex.BuildMaster.ConsoleUtilities.ActionManagement
{
    public class ConsoleActionExecuter : ActionExecuterBase
    {
        /// <summary>
        /// Default context, used until a caller assigns the ExecutionContext property.
        /// </summary>
        private ExecutionContext _ExecutionContext = new ExecutionContext(0, 0, 0, 0, null, null, 0L, null);
        public ConsoleActionExecuter(ActionBase action)
            : base(action)
        {
            action.LogReceived += (s, e) =>
            {
                // Error level and above goes to standard error; lower levels go to standard
                // output.
                if (e.LogLevel >= Privobex.BuildMaster.Extensibility.Actions.LogLevel.Error)
                    Console.Error.WriteLine(e.Message);
                else
                    Console.WriteLine(e.Message);
            };

            if (action is RemoteActionBase)
            {
                ((RemoteActionBase)action).InitializeRemoteConfiguration += (sender, e) =>
                {
                    // The current working directory is passed as all three paths of the remote
                    // agent configuration.
                    e.RemoteConfiguration = new RemoteAgentConfiguration(Environment.CurrentDirectory, Environment.CurrentDirectory, Environment.CurrentDirectory);
                };
                ((RemoteActionBase)action).RemoteCommand += (sender, e) =>
                {
                    // The packaged remote action is run in this process, and the command's result
                    // becomes the event's return value.
                    e.ReturnValue = new LoopbackRemoteCommandExecuter(e.RemoteActionPackage).ExecuteCommand(e.CommandName, e.CommandArgs);
                };
            }
        }

        public ExecutionContext ExecutionContext
        {
            get { return this._ExecutionContext; }
            set { this._ExecutionContext = value; }
        }

        protected override ExecutionContext GetExecutionContext()
        {
            return this.ExecutionContext;
        }

        /// <summary>
        /// Adds nothing to RemoteCommandExecuterBase; it only lets the base executer run the
        /// package in-process.
        /// </summary>
        private class LoopbackRemoteCommandExecuter : RemoteCommandExecuterBase
        {
            public LoopbackRemoteCommandExecuter(PackagedRemoteAction package)
                : base(package)
            {
            }
        }
    }
}
