/*
 * Records one licensed quantity as a name, a compliance flag and a display text, checking that the
 * name is non-empty and both counts are non-negative.
 */
using System;
using Privobex.BuildMaster.Data;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Licensing;
using Privobex.Web;
using System.Web.Caching;

namespace Privobex.BuildMaster.Licensing
{
    public sealed class LicensableProperty
    {
        public LicensableProperty(string name, int usedCount, int licenseCount)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));
            if (usedCount < 0)
                throw new ArgumentOutOfRangeException(nameof(usedCount));
            if (licenseCount < 0)
                throw new ArgumentOutOfRangeException(nameof(licenseCount));

            this.Name = name;
            // Using exactly the licensed count is compliant; 12 used of 10 licensed gives false
            // and the text "10 (12 in use)".
            this.Compliant = usedCount <= licenseCount;
            this.Description = string.Format("{0} ({1} in use)", licenseCount, usedCount);
        }

        public string Name { get; }
        public bool Compliant { get; }
        public string Description { get; }
    }
}
