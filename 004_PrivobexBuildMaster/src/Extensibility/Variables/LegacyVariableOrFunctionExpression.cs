/*
 * Represents a legacy %name% reference that may name either a variable or an aliased function.
 * Under the legacy context it tries a variable value first, then a function looked up by alias,
 * and otherwise returns the %name% text unchanged.
 */
using System;
using Privobex.ExecutionEngine.Variables;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    public sealed class LegacyVariableOrFunctionExpression : ExpressionBase, IEquatable<LegacyVariableOrFunctionExpression>
    {
        public LegacyVariableOrFunctionExpression(string variableOrFunctionName)
        {
            if (string.IsNullOrEmpty(variableOrFunctionName))
                throw new ArgumentNullException("variableOrFunctionName");

            this.VariableOrFunctionName = variableOrFunctionName;
        }

        public string VariableOrFunctionName { get; private set; }

        internal override string Evaluate(ILegacyVariableEvaluationContext context)
        {
            // A null value means there is no such variable, so the alias lookup follows.
            string value = context.GetVariableValue(this.VariableOrFunctionName);
            if (value != null)
                return value;

            var func = context.GetFunctionByAlias(this.VariableOrFunctionName);
            if (func != null)
                return func.Evaluate(context.GenericContext).AsString();

            return this.ToString();
        }

        /// <summary>
        /// The newer interface can resolve this only when the same context object also implements
        /// the legacy one; otherwise the reference is left as %name%.
        /// </summary>
        internal override string Evaluate(IVariableEvaluationContext context)
        {
            var legacyContext = context as ILegacyVariableEvaluationContext;
            return (legacyContext != null) ? this.Evaluate(legacyContext) : this.ToString();
        }

        public bool Equals(LegacyVariableOrFunctionExpression other)
        {
            if (other == this)
                return true;
            if (other == null)
                return false;

            // Ordinal, case-sensitive comparison of the name, which matches the value GetHashCode
            // uses.
            return this.VariableOrFunctionName == other.VariableOrFunctionName;
        }
        public override bool Equals(object obj)
        {
            return this.Equals(obj as LegacyVariableOrFunctionExpression);
        }
        public override int GetHashCode()
        {
            return this.VariableOrFunctionName.GetHashCode();
        }
        public override string ToString()
        {
            return "%" + this.VariableOrFunctionName + "%";
        }
    }
}
