/*
 * Mutable event argument that carries a RemoteAgentConfiguration. The parameterless constructor
 * leaves RemoteConfiguration null until someone sets it.
 */
using System;

using Privobex.BuildMaster.Extensibility.Actions;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Event arguments used for ConfigurationEvaluated event
    /// </summary>
    public sealed class RemoteConfigurationEventArgs : EventArgs
    {
        private RemoteAgentConfiguration _RemoteConfiguration;

        public RemoteConfigurationEventArgs() { }

        public RemoteAgentConfiguration RemoteConfiguration
        {
            get { return _RemoteConfiguration; }
            set { _RemoteConfiguration = value; }
        }
    }
}
