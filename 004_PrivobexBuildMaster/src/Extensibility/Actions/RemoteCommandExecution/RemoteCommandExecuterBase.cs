using System;

using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Providers;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    /// <summary>
    /// Base class used for remote event handlers that `should` support multiple versions. Its a bit too inconvenient/rigid to be of much use. 
    /// </summary>
    public abstract class RemoteCommandExecuterBase
    {
        #region Fields

        private RemoteActionBase remoteAction;
        private ExecutionContext execContext;
        private RemoteAgentConfiguration config;

        public RemoteActionBase RemoteAction { get { return remoteAction; } }
        public ExecutionContext ExecutionContext { get { return execContext; } }

        #endregion

        #region protected Virtual Methods

        /// <summary>
        /// The action arrives as persisted-object XML. The context and configuration arrive as
        /// base64 strings.
        /// </summary>
        protected virtual RemoteActionBase UnpackageRemoteAction(string actionXml)
        {
            try
            {
                return (RemoteActionBase)Util.Persistence.DeSerializeFromPersistedObjectXml(actionXml);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Failures are rethrown as ArgumentException that names the parameter and keeps the
        /// original as the inner exception.
        /// </summary>
        protected virtual ExecutionContext UnpackageExecutionContext(string executionContextB64)
        {
            try
            {
                return (ExecutionContext)Util.Persistence.DeSerializeFromBase64String(executionContextB64);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("executionContextB64 could not be Unpackaged: " + ex.Message, ex);
            }
        }

        protected virtual RemoteAgentConfiguration UnpackageRemoteAgentConfiguration(string remoteConfigB64)
        {
            try
            {
                return (RemoteAgentConfiguration)Util.Persistence.DeSerializeFromBase64String(remoteConfigB64);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("remoteConfigB64 could not be Unpackaged: " + ex.Message, ex);
            }
        }

        protected virtual ProviderBase[] UnpackageProviders(string[] providersXmls)
        {
            try
            {
                return Util.Persistence.DeSerializeArrayFromPersistedObjectXmlArray<ProviderBase>(providersXmls);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("providersXmls could not be Unpackaged: " + ex.Message, ex);
            }
        }


        #endregion

        /// <remarks> The unpackaging method are kept virtual in case the expected Xml package standard changes in the future. 
        /// Since this method takes the runtime input parameters it means that you don't have to worry at all about the parameter types in the event handler methods,
        /// only that they are compatable with the other BuildMaster libraries. </remarks>
        public RemoteCommandExecuterBase(PackagedRemoteAction package)
        {
            // Unpacks the action, then the context, then the configuration. A null result stops
            // construction with InvalidOperationException before later parts are read. These
            // virtual calls run before a derived constructor body, so overrides must not rely on
            // derived fields.
            this.remoteAction = UnpackageRemoteAction(package.ActionXml);
            if (this.remoteAction == null) throw new InvalidOperationException("UnpackageRemoteAction may not return null.");

            this.execContext = UnpackageExecutionContext(package.ExecutionContextB64);
            if (this.execContext == null) throw new InvalidOperationException("UnpackageExecutionContext may not return null.");

            this.config = UnpackageRemoteAgentConfiguration(package.RemoteConfigB64);
            if (this.config == null) throw new InvalidOperationException("UnpackageRemoteAgentConfiguration may not return null.");
        }

        /// <summary>
        /// Command name and args go straight to the unpacked action.
        /// </summary>
        public string ExecuteCommand(string commandName, string[] commandArgs)
        {
            return remoteAction.ProcessRemoteCommandInternal(commandName, commandArgs);
        }

        public static string ExecuteCommand(RemoteActionBase remoteAction, ExecutionContext execContext, RemoteAgentConfiguration config, string commandName, string[] commandArgs)
        {
            return remoteAction.ProcessRemoteCommandInternal(commandName, commandArgs);
        }
    }
}
