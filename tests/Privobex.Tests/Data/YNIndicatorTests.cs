using Privobex.Data;
using Xunit;

namespace Privobex.Tests.Data
{
    public class YNIndicatorTests
    {
        [Theory]
        [InlineData("Y", true)]
        [InlineData("y", true)]
        [InlineData("N", false)]
        [InlineData("n", false)]
        public void ParsesYAndNInEitherCase(string text, bool expected)
        {
            var indicator = YNIndicator.TryParse(text);

            Assert.NotNull(indicator);
            Assert.Equal(expected, (bool)indicator.Value);
            Assert.Equal(expected ? "Y" : "N", indicator.Value.ToString());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("Yes")]
        [InlineData("1")]
        public void DoesNotParseOtherText(string text)
        {
            Assert.Null(YNIndicator.TryParse(text));
        }

        [Fact]
        public void CastFromOtherTextFails()
        {
            Assert.Throws<System.InvalidCastException>(() => (YNIndicator)"T");
        }
    }
}
