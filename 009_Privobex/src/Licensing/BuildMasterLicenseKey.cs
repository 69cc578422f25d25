namespace Privobex.Licensing
{
    /// <summary>
    /// What a BuildMaster license key grants.
    /// </summary>
    public sealed class BuildMasterLicenseKey
    {
        public BuildMasterLicenseKey(BuildMasterLicenseType licenseType, int maxUsers)
        {
            this.LicenseType = licenseType;
            this.MaxUsers = maxUsers;
        }

        public BuildMasterLicenseType LicenseType { get; }
        /// <summary>
        /// The number of named users the key allows.
        /// </summary>
        public int MaxUsers { get; }
    }
}
