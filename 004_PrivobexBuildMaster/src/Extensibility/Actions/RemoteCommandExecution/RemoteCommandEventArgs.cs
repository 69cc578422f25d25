/*
 * Carries one remote command to a handler. The packaged action, the command name and its arguments
 * are fixed at creation. ReturnValue and ReturnData are settable, so the handler can pass results
 * back through the same object.
 */
using System;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    public sealed class RemoteCommandEventArgs : EventArgs
    {
        private readonly PackagedRemoteAction _RemoteActionPackage;
        private readonly string _CommandName;
        private readonly string[] _CommandArgs;

        public PackagedRemoteAction RemoteActionPackage
        {
            get { return this._RemoteActionPackage; }
        }

        public string CommandName
        {
            get { return this._CommandName; }
        }

        public string[] CommandArgs
        {
            get { return this._CommandArgs; }
        }

        public string ReturnValue { get; set; }

        public object ReturnData { get; set; }


        /// <summary>
        /// Internal, so only this assembly can create these arguments.
        /// </summary>
        internal RemoteCommandEventArgs(PackagedRemoteAction package, string commandName, string[] commandArgs)
        {
            this._RemoteActionPackage = package;
            this._CommandName = commandName;
            this._CommandArgs = commandArgs;
        }
    }
}
