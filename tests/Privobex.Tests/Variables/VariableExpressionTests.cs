using System.Collections.Generic;
using System.Threading;
using Privobex.BuildMaster.Extensibility;
using Privobex.BuildMaster.Extensibility.Variables;
using Privobex.ExecutionEngine;
using Privobex.Extensibility.VariableFunctions;
using Xunit;

namespace Privobex.Tests.Variables
{
    public class VariableExpressionTests
    {
        [Theory]
        [InlineData("Hi $name!", "Hi Bob!")]
        [InlineData("${my var}.", "x y.")]
        [InlineData("%name% and %%", "Bob and %")]
        [InlineData("$join(\"-\", \"a\", $name)", "a-Bob")]
        [InlineData("${join(\"+\", upper(name))}!", "BOB!")]
        [InlineData("$missing and $$name", "$missing and $name")]
        [InlineData("Hi $join(\"-\", a; b", "Hi $join(\"-\", a; b")]
        public void ExpressionsParseAndEvaluate(string text, string expected)
        {
            Assert.Equal(expected, VariableExpressionTree.Parse(text, "A").Evaluate(new Context()));
        }

        [Fact]
        public void MissingFunctionArgumentThrows()
        {
            var tree = VariableExpressionTree.Parse("$join()", "N");

            var ex = Assert.Throws<VariableFunctionArgumentMissingException>(() => tree.Evaluate(new Context()));
            Assert.Contains("\"Separator\"", ex.Message);
        }

        [VariadicVariableFunction(nameof(Values))]
        private sealed class JoinFunction : VariableFunction
        {
            [VariableFunctionParameter(0)]
            public string Separator { get; set; }
            public IEnumerable<string> Values { get; set; }

            public override RuntimeValue Evaluate(IVariableFunctionContext context) => string.Join(this.Separator, this.Values);
        }

        private sealed class UpperFunction : VariableFunction
        {
            [VariableFunctionParameter(0)]
            public string Text { get; set; }

            public override RuntimeValue Evaluate(IVariableFunctionContext context) => this.Text.ToUpperInvariant();
        }

        private sealed class Context : ILegacyVariableEvaluationContext, IGenericBuildMasterContext
        {
            private static readonly Dictionary<string, string> Variables = new Dictionary<string, string> { ["name"] = "Bob", ["my var"] = "x y" };

            public IGenericBuildMasterContext GenericContext => this;
            public string GetVariableValue(string variableName) => Variables.TryGetValue(variableName, out var value) ? value : null;
            public VariableFunction GetFunction(string functionName) => functionName == "join" ? new JoinFunction() : functionName == "upper" ? (VariableFunction)new UpperFunction() : null;
            public VariableFunction GetFunctionByAlias(string functionAlias) => null;

            public int? ApplicationGroupId => null;
            public int? ApplicationId => null;
            public string ReleaseNumber => null;
            public string BuildNumber => null;
            public int? DeployableId => null;
            public int? PromotionId => null;
            public int? ServerRoleId => null;
            public int? ProjectId => null;
            public int? EnvironmentId => null;
            public int? ExecutionId => null;
            public int? ServerId => null;
            public CancellationToken CancellationToken => default;
        }
    }
}
