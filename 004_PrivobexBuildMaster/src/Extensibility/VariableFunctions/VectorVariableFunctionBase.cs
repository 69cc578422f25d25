using System.ComponentModel;

namespace Privobex.Extensibility.VariableFunctions
{
    /// <summary>
    /// Base class for variable functions that ponentially return multiple values to the execution engine.
    /// </summary>
    [UndisclosedAttribute]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("Use VectorVariableFunction as the base class instead of VectorVariableFunctionBase.", true)]
    public abstract class VectorVariableFunctionBase : VectorVariableFunction
    {
    }
}
