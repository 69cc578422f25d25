namespace Privobex.BuildMaster.Configuration
{
    using Privobex.Configuration;
    using Privobex.Diagnostics;

    /// <summary>
    /// Base BuildMaster configuration class for BuildMaster and Extensions.
    /// </summary>
    public abstract class BuildMasterConfig : Privobex.Configuration.Config
    {
        /// <summary>
        /// The scope is passed on to the Privobex Config base class unchanged.
        /// </summary>
        public BuildMasterConfig(string scope) : base(scope)
        {
        }
    }
}
