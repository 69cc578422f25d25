namespace Privobex.Licensing
{
    /// <summary>
    /// The outcome of validating a license key: the key read from it, if any, and whether it is valid.
    /// </summary>
    /// <typeparam name="TKey">Type of the product's license key.</typeparam>
    public sealed class LicenseDetails<TKey>
    {
        public LicenseDetails(TKey licenseKey, bool isValid)
        {
            this.LicenseKey = licenseKey;
            this.IsValid = isValid;
        }

        /// <summary>
        /// Null when no key could be read.
        /// </summary>
        public TKey LicenseKey { get; }
        public bool IsValid { get; }
    }
}
