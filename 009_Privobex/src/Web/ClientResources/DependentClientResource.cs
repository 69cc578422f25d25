using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// Represents a DependentClientResource; one that contains a ClientResource that needs to have other ClientResources included into the document prior to the one dependendent on it.
    /// </summary>
    public class DependentClientResource : ClientResource
    {
        /// <summary>
        /// Nesting is refused, so WrappedResource is always directly renderable.
        /// </summary>
        public DependentClientResource(ClientResource wrappedResource)
        {
            if (wrappedResource is DependentClientResource)
                throw new ArgumentException("wrappedResource cannot be a DependentClientResource", "wrappedResource");

            this.WrappedResource = wrappedResource;
            this.Dependencies = new List<ClientResource>();
        }

        /// <summary>
        /// Gets the ClientResourceScripts that this ClientResource requires to be present in the document.
        /// </summary>
        public List<ClientResource> Dependencies { get; private set; }

        /// <summary>
        /// Path and name are stored on the wrapped resource, which is what actually renders.
        /// </summary>
        public override string ResourcePath
        {
            get
            {
                return this.WrappedResource.ResourcePath;
            }
            set
            {
                this.WrappedResource.ResourcePath = value;
            }
        }
        public override string Name
        {
            get
            {
                return this.WrappedResource.Name;
            }
            set
            {
                this.WrappedResource.Name = value;
            }
        }

        /// <summary>
        /// Gets the ClientScript wrapped by this DependentClientScript.
        /// </summary>
        internal ClientResource WrappedResource { get; private set; }

        /// <summary>
        /// The manager renders the dependencies and then the wrapped resource instead of this
        /// wrapper.
        /// </summary>
        protected internal override void Render(HtmlTextWriter writer)
        {
            throw new InvalidOperationException("Cannot directly render");
        }
    }

    public sealed class DependentClientResource<T> : DependentClientResource
        where T : ClientResource, new()
    {
        public DependentClientResource()
            : base(new T())
        {
        }

        /// <summary>
        /// Versions are read from the wrapped resource, so initialiser entries land on the object
        /// that is checked when it is included.
        /// </summary>
        public override IList<ResourceVersion> CompatibleVersions
        {
            get
            {
                return this.WrappedResource.CompatibleVersions;
            }
        }
    }
}
