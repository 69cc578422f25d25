using System;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Licensing;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class LicensingInformationTests
    {
        [Fact]
        public void StoredKeyIsReportedInvalidAndNoActivationCodeIsTaken()
        {
            BuildMasterConfig.Licensing.Key = "TEST-KEY-0001";

            var license = LicensingInformation.Current;

            Assert.False(license.IsValid);
            Assert.Null(license.LicenseKey);
            Assert.Throws<InvalidOperationException>(() => LicensingInformation.SetActivationCode("1234-5678"));
            Assert.Null(BuildMasterConfig.Licensing.ActivationCode);
        }
    }
}
