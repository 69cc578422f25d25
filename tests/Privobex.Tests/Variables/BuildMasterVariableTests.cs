using Privobex.BuildMaster.Variables;
using Privobex.ExecutionEngine;
using Xunit;

namespace Privobex.Tests.Variables
{
    public class BuildMasterVariableTests
    {
        [Theory]
        [InlineData("@(a, \"b, c\", @(d))", RuntimeValueType.Vector, "a|b, c|(sequence)")]
        [InlineData("%(k: v, n: @(1, 2))", RuntimeValueType.Map, "(map)")]
        [InlineData("plain $x and @(y)", RuntimeValueType.Scalar, "plain $x and @(y)")]
        public void ValueTakesItsTypeFromTheTextAndIsParsed(string text, RuntimeValueType type, string expected)
        {
            var value = new BuildMasterVariable("v", text, BuildMasterVariableScope.Global, false).Value;

            Assert.Equal(type, value.ValueType);
            Assert.Equal(expected, type == RuntimeValueType.Vector ? string.Join("|", value.AsEnumerable()) : value.ToString());
        }
    }
}
