/*
 * Obsolete alias of ScalarVariableFunction, hidden from editor browsing, that adds nothing to its
 * base.
 */
using System;
using System.ComponentModel;

namespace Privobex.Extensibility.VariableFunctions
{
    [Obsolete("Use ScalarVariableFunction as the base class instead of ScalarVariableFunctionBase.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public abstract class ScalarVariableFunctionBase : ScalarVariableFunction
    {
    }
}
