using System;

namespace Privobex.Web.ClientResources
{
    /// <summary>
    /// Describes a specific version of a <see cref="ClientResource"/>
    /// </summary>
    public class ResourceVersion
    {
        /// <summary>
        /// Kept only for display; equality is by reference, so two instances with the same string
        /// are different versions.
        /// </summary>
        public string Version { get; private set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceVersion"/> class.
        /// </summary>
        /// <param name="version">A string describing the version of a <see cref="ClientResource"/></param>
        public ResourceVersion(string version)
        {
            this.Version = version;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return this.Version;
        }
    }
}
