/*
 * Collects client resources for a page and renders them in the order they were added.
 * IncludeScript replaces a version-mapped entry with its resource for TargetVersion and expands a
 * dependent entry, so each dependency is added before the wrapped resource and anything already
 * added is skipped. TargetVersion must be set before anything is included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// A control that handles that render include URLs for browser client-side resources, such as Javascript and CSS.
    /// </summary>
    public sealed class ClientResourceManager : Control
    {
        /// <summary>
        /// Holds only renderable resources, because version-mapped and dependent wrappers are
        /// expanded before reaching this list.
        /// </summary>
        private List<ClientResource> resources = new List<ClientResource>();
        protected override void Render(HtmlTextWriter writer)
        {
            foreach (var resource in this.resources)
                resource.Render(writer);
        }
        private void AddScript(ClientResource resource)
        {
            resource.ResourceManager = this;
            this.resources.Add(resource);
        }

        public void IncludeScript(ClientResource resource)
        {
            if (resource == null)
                throw new ArgumentNullException("resource");

            if (this.TargetVersion == null)
                throw new InvalidOperationException("TargetVersion must be set before including resources.");

            // A reference-based duplicate check; a dependent wrapper is never stored, so including
            // it again recurses, but each inner resource stops here.
            if (this.resources.Contains(resource))
                return;

            if (resource is VersionMappedClientResource)
            {
                // The dictionary indexer throws KeyNotFoundException when there is no map for
                // TargetVersion; the mapped resource then goes through every check again.
                this.IncludeScript(((VersionMappedClientResource)resource).VersionMaps[this.TargetVersion]);
                return;
            }
            else if (!resource.CompatibleVersions.Contains(this.TargetVersion))
            {
                // Contains compares ResourceVersion by reference, since the class shows no Equals
                // override, so TargetVersion must be the same instance the resource lists.
                throw new InvalidOperationException(
                            string.Format(
                                "The script added ({1}) is not compatible with the TargetVersion ({0}).",
                                this.TargetVersion,
                                resource.ToString()
                            )
                        );
            }

            if (resource is DependentClientResource)
            {
                foreach (var dependency in ((DependentClientResource)resource).Dependencies)
                    this.IncludeScript(dependency);

                this.IncludeScript(((DependentClientResource)resource).WrappedResource);
                return;
            }

            this.AddScript(resource);
        }

        /// <summary>
        /// Gets or sets the requested version of the script for the effect.
        /// </summary>
        public ResourceVersion TargetVersion { get; set; }
    }
}
