using System.Collections.Generic;
using System.Threading.Tasks;

namespace Privobex.ExecutionEngine.Variables
{
    /// <summary>
    /// Supplies the values of variables and functions while a processed string is evaluated; each
    /// member returns null when the name is unknown.
    /// </summary>
    public interface IVariableEvaluationContext
    {
        RuntimeValue? TryGetVariableValue(RuntimeVariableName variableName);
        RuntimeValue? TryEvaluateFunction(RuntimeVariableName functionName, IList<RuntimeValue> arguments);
        Task<RuntimeValue?> TryEvaluateFunctionAsync(RuntimeVariableName functionName, IList<RuntimeValue> arguments);
    }
}
