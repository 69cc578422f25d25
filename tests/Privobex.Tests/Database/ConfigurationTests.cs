using System.Linq;
using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Xunit;

namespace Privobex.Tests.Database
{
    /// <summary>
    /// Product settings through BuildMasterConfig, on the database stand-in named in App.config.
    /// </summary>
    public sealed class ConfigurationTests
    {
        [Fact]
        public void WrittenSettingIsStoredUnderItsScopeAndReadBack()
        {
            BuildMasterConfig.Extensions.ExtensionsPath = "/var/lib/privobex/extensions";
            BuildMasterConfig.InvalidateCache();

            Assert.Equal("/var/lib/privobex/extensions", BuildMasterConfig.Extensions.ExtensionsPath);
            Assert.Equal("/var/lib/privobex/extensions", DB.Configuration_GetValues().Single(v => v.Key_Name == "Extensions.ExtensionsPath").Value_Text);
        }

        [Theory]
        [InlineData("true", true)]
        [InlineData(" Y ", true)]
        [InlineData("N", false)]
        public void BooleanSettingReadsTrueFalseOrYN(string storedText, bool expected)
        {
            DB.Configuration_SetValue("Retention.VerboseLoggingEnabled", storedText);
            BuildMasterConfig.InvalidateCache();

            Assert.Equal(expected, BuildMasterConfig.Retention.VerboseLoggingEnabled);
        }
    }
}
