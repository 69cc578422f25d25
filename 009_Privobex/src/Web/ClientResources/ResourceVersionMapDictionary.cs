using System;
using System.Collections.Generic;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// Represents a dictionary of ScriptVersions to ClientResource's.  This is used when constructing the VersionMappedClientResource
    /// </summary>
    public sealed class ResourceVersionMapDictionary : Dictionary<ResourceVersion, ClientResource>
    {
        /// <summary>
        /// Adds the ScriptVersionMap to the dictionary.
        /// </summary>
        /// <param name="versionMap">The ScriptVersionMap to add.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="versionMap"/> is null.</exception>
        public void Add(ResourceVersionMap versionMap)
        {
            // The base Add throws on a duplicate version, so each version maps to exactly one
            // resource.
            if (versionMap == null)
                throw new ArgumentNullException("versionMap");

            base.Add(versionMap.Version, versionMap.Resource);
        }
    }
}
