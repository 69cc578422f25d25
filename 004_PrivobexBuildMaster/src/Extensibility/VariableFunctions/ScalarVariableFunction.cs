/*
 * Adapts functions that return one object into runtime values by converting the result to a
 * string, with null becoming empty.
 */
using Privobex.ExecutionEngine;
namespace Privobex.Extensibility.VariableFunctions
{
    public abstract class ScalarVariableFunction : VariableFunction
    {
        public sealed override RuntimeValue Evaluate(IVariableFunctionContext context) => this.EvaluateScalar(context)?.ToString() ?? string.Empty;
        protected abstract object EvaluateScalar(IVariableFunctionContext context);
    }
}
