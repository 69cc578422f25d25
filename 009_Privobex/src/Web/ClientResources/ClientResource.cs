using System;
using System.Web.UI;
using System.Collections.Generic;
namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// Represents a browser client-side resource that is rendered with <see cref="ClientResourceManager"/>
    /// </summary>
    public abstract class ClientResource
    {
        /// <summary>
        /// Each concrete resource writes its own tag; wrapper kinds throw because the manager
        /// renders only what they resolve to.
        /// </summary>
        protected internal abstract void Render(HtmlTextWriter writer);

        public ClientResource()
        {
            this.CompatibleVersions = new List<ResourceVersion>();
        }
        internal ClientResourceManager ResourceManager { get; set; }
        /// <summary>
        /// Relative paths resolve through the owning manager, which is assigned only when the
        /// resource is included.
        /// </summary>
        protected string ResolveClientUrl(string relativeUrl)
        {
            if (string.IsNullOrEmpty(relativeUrl))
                throw new ArgumentNullException("relativeUrl");

            if (this.ResourceManager == null)
                throw new InvalidOperationException("Scripter has not been set");

            return this.ResourceManager.ResolveUrl(relativeUrl);
        }

        /// <summary>
        /// Gets the list of compatible versions.
        /// </summary>
        public virtual IList<ResourceVersion> CompatibleVersions { get; private set; }
        public virtual string ResourcePath { get; set; }
        /// <summary>
        /// Gets or sets a friendly name for the ClientResource.
        /// </summary>
        /// <remarks>
        /// Friendly names are used for debugging and logging only.
        /// </remarks>
        public virtual string Name { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Falls back to the path when there is no friendly name, so error messages still
            // identify the resource.
            return this.Name ?? this.ResourcePath;
        }
    }
}
