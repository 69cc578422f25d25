using System;
using Privobex.Documentation;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.IssueTrackerConnections
{
    /// <summary>
    /// Contains application-specific configuration needed for an issue source
    /// that can be accessed through an issue tracker connection.
    /// </summary>
    [Serializable]
    [SlimSerializable]
    public abstract class IssueTrackerApplicationConfigurationBase
    {
        /// <summary>
        /// When implemented in a derived class, returns a description of the configuration.
        /// </summary>
        /// <returns>Rich description containing a description of the configuration.</returns>
        public abstract RichDescription GetDescription();
    }
}
