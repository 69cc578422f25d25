using Privobex.ExecutionEngine.Variables;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    /// <summary>
    /// Provides a base class for a BuildMaster expression. This is the legacy shim of what is now <see cref="ComplexArg{T}"/> and <see cref="VariableFunction"/>, which have more native support in the new BuildMaster expression engine.
    /// </summary>
    public abstract class ExpressionBase
    {
        /// <summary>
        /// The internal constructor keeps derived types inside this assembly.
        /// </summary>
        internal ExpressionBase()
        {
        }

        /// <summary>
        /// Two overloads, one for the legacy variable context and one for the current engine
        /// context; each derived type must implement both.
        /// </summary>
        internal abstract string Evaluate(ILegacyVariableEvaluationContext context);
        internal abstract string Evaluate(IVariableEvaluationContext context);
        public abstract override string ToString();
    }
}
