using System.Collections;
using System.Collections.Generic;
using Privobex.ExecutionEngine;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Functions that ponentially return multiple values to the execution engine.
    /// </summary>
    public abstract class VectorVariableFunction : VariableFunction
    {
        /// <summary>
        /// Invokes the variable function.
        /// </summary>
        /// <param name="context">Context information about where the variable was invoked.</param>
        /// <returns>A collection of the return values.</returns>
        protected abstract IEnumerable EvaluateVector(IVariableFunctionContext context);

        /// <summary>
        /// Invokes the variable function.
        /// </summary>
        /// <param name="context">Context information about where the variable was invoked.</param>
        /// <returns>A collection of the return values.</returns>
        public sealed override RuntimeValue Evaluate(IVariableFunctionContext context) => new RuntimeValue(Wrap(this.EvaluateVector(context) ?? new RuntimeValue[0]));

        /// <summary>
        /// Converts each item to a RuntimeValue: nested sequences become nested vectors, and null
        /// becomes an empty string. Strings are checked before IEnumerable because a string is
        /// itself an enumerable of characters.
        /// </summary>
        private static IEnumerable<RuntimeValue> Wrap(IEnumerable source)
        {
            foreach (var item in source)
            {
                if (item is RuntimeValue value)
                    yield return value;
                else if (item is string str)
                    yield return new RuntimeValue(str);
                else if (item is IEnumerable enumerable)
                    yield return new RuntimeValue(Wrap(enumerable));
                else
                    yield return new RuntimeValue(item?.ToString() ?? string.Empty);
            }
        }
    }
}
