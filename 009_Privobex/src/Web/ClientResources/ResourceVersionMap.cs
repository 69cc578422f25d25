using System;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// Represents a map of ScriptVersion to actual ClientResource.
    /// </summary>
    public sealed class ResourceVersionMap
    {
        /// <summary>
        /// Gets the ClientResource represented by this version map.
        /// </summary>
        public ClientResource Resource { get; private set; }
        /// <summary>
        /// Gets the ResourceVersion for this version map.
        /// </summary>
        public ResourceVersion Version { get; private set; }

        /// <summary>
        /// Neither argument is checked; a null version fails only when added to the dictionary.
        /// </summary>
        public ResourceVersionMap(ResourceVersion version, ClientResource resource)
        {
            this.Version = version;
            this.Resource = resource;
        }
    }
}
