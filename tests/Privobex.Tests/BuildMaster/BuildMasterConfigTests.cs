using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Xunit;

namespace Privobex.Tests.BuildMaster
{
    public sealed class BuildMasterConfigTests
    {
        [Theory]
        [InlineData(null)]
        [InlineData("not a number")]
        public void UnsetOrUnreadableValuesFallBackToTheirDefaults(string storedValue)
        {
            DB.Configuration_SetValue("Smtp.Port", storedValue);
            DB.Configuration_SetValue("InfrastructureSync.ShowBanner", storedValue);
            BuildMasterConfig.InvalidateCache();

            Assert.Equal(25, BuildMasterConfig.Smtp.Port);
            Assert.True(BuildMasterConfig.InfrastructureSync.ShowBanner);
        }
    }
}
