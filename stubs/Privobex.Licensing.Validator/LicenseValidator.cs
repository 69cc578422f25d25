// Stand-in for the maker's licence validator (Privobex.Licensing.LicenseValidator), which can't be
// had: it finds every license key and every activation code invalid.
using System;

namespace Privobex.Licensing
{
    public static class LicenseValidator
    {
        public static string MachineUID => Environment.MachineName;

        public static bool ValidateActivationCode(string activationCode, string licenseKey)
        {
            return false;
        }
        public static bool ValidateActivationCode(string activationCode, string licenseKey, string machineUID)
        {
            return false;
        }

        /// <summary>
        /// No key is read from the text, so the details carry no key and are never valid.
        /// </summary>
        public static LicenseDetails<BuildMasterLicenseKey> GetBuildMasterKeyStatus(string licenseKey, string activationCode)
        {
            return new LicenseDetails<BuildMasterLicenseKey>(null, false);
        }
    }
}
