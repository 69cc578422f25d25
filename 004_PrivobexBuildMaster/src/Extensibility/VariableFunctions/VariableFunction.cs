using Privobex.ExecutionEngine;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Functions that ponentially return a single value to the execution engine.
    /// </summary>
    public abstract class VariableFunction
    {
        /// <summary>
        /// Evalutes the function.
        /// </summary>
        /// <param name="context">Context information about where the variable was invoked.</param>
        /// <returns>Result of the function.</returns>
        public abstract RuntimeValue Evaluate(IVariableFunctionContext context);
    }
}
