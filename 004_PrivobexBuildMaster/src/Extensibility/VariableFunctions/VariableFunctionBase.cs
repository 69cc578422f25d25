using System.ComponentModel;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Base class for variable functions that ponentially return a single value to the execution engine.
    /// </summary>
    [UndisclosedAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("Use VariableFunction as the base class instead of VariableFunctionBase.", true)]
    public abstract class VariableFunctionBase : VariableFunction
    {
    }
}
