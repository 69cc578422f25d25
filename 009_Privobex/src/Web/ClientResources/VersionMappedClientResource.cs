/*
 * Stands for different concrete resources per ResourceVersion; ClientResourceManager.IncludeScript
 * swaps it for the entry matching its TargetVersion, so it is never rendered itself. Its property
 * reads work only once a manager with a matching TargetVersion is assigned.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// A ClientResource that maps multiple versions of the same resource to individual physical files or ClientResource's.
    /// </summary>
    public sealed class VersionMappedClientResource : ClientResource
    {
        /// <summary>
        /// Shared guard for property reads: it needs an assigned manager, a TargetVersion, and a
        /// map entry for that version, and throws InvalidOperationException otherwise.
        /// </summary>
        private void validateVersion()
        {
            if (this.ResourceManager == null)
                throw new InvalidOperationException("ResourceManager must be set prior to reading properties.");
            if (this.ResourceManager.TargetVersion == null)
                throw new InvalidOperationException("ResourceManager must have TargetVersion set prior to reading properties.");

            if (!this.VersionMaps.ContainsKey(this.ResourceManager.TargetVersion))
                throw new InvalidOperationException(string.Format("There are no matching script versions for the Scripter's current version ({0})", this.ResourceManager.TargetVersion));
        }

        public VersionMappedClientResource()
        {
            this.VersionMaps = new ResourceVersionMapDictionary();
        }

        public override IList<ResourceVersion> CompatibleVersions
        {
            get
            {
                this.validateVersion();

                // Returns a fresh read-only copy of the keys, so callers cannot add versions
                // through it; versions change only through VersionMaps.
                return new List<ResourceVersion>(this.VersionMaps.Keys).AsReadOnly();
            }
        }
        public override string ResourcePath
        {
            get
            {
                this.validateVersion();

                // Delegates to the mapped resource for the manager's current version, so the value
                // follows any change to TargetVersion.
                return this.VersionMaps[this.ResourceManager.TargetVersion].ResourcePath;
            }
            set
            {
                throw new InvalidOperationException("The ScriptPath for VersionMappedClientScript cannot be set directly.");
            }
        }

        /// <summary>
        /// Gets the ClientResources that would render for other versions of the client script.
        /// </summary>
        public ResourceVersionMapDictionary VersionMaps { get; private set; }

        protected internal override void Render(HtmlTextWriter writer)
        {
            throw new InvalidOperationException("Cannot directly render");
        }
    }
}
