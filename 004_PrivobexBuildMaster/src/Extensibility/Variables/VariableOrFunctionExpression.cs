/*
 * Represents a $name or ${name} reference that resolves to a variable value or, failing that, to a
 * parameterless function call. When neither resolves, ToString re-creates the source form. It
 * chooses braces from the parser's recorded flag or, when none was recorded, from the name's
 * characters.
 */
using System;
using System.Linq;
using Privobex.ExecutionEngine;
using Privobex.ExecutionEngine.Variables;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    public sealed class VariableOrFunctionExpression : ExpressionBase, IEquatable<VariableOrFunctionExpression>
    {
        /// <summary>
        /// Null when built through the public constructor; the parser sets it to keep whether
        /// braces were written.
        /// </summary>
        private bool? isExplicit;

        public VariableOrFunctionExpression(string variableOrFunctionName)
        {
            if (string.IsNullOrEmpty(variableOrFunctionName))
                throw new ArgumentNullException("variableOrFunctionName");

            this.VariableOrFunctionName = variableOrFunctionName;
        }
        internal VariableOrFunctionExpression(string variableOrFunctionName, bool isExplicit)
            : this(variableOrFunctionName)
        {
            this.isExplicit = isExplicit;
        }

        public string VariableOrFunctionName { get; private set; }

        internal override string Evaluate(ILegacyVariableEvaluationContext context)
        {
            string value = context.GetVariableValue(this.VariableOrFunctionName);
            if (value != null)
                return value;

            // Unlike the legacy %name% expression, the function is looked up by name, not by
            // alias.
            var func = context.GetFunction(this.VariableOrFunctionName);
            if (func != null)
                return func.Evaluate(context.GenericContext).AsString();

            return this.ToString();
        }
        internal override string Evaluate(IVariableEvaluationContext context)
        {
            var runtimeName = new RuntimeVariableName(this.VariableOrFunctionName, RuntimeValueType.Scalar);

            // A scalar variable is tried first; a missing value triggers a zero-argument function
            // call, waited on synchronously.
            RuntimeValue? rtv = context.TryGetVariableValue(runtimeName);
            if (!rtv.HasValue)
                rtv = context.TryEvaluateFunctionAsync(runtimeName, new RuntimeValue[0]).GetAwaiter().GetResult();

            return rtv?.AsString() ?? this.ToString();
        }

        public bool Equals(VariableOrFunctionExpression other)
        {
            if (other == this)
                return true;
            if (other == null)
                return false;

            // isExplicit is ignored, so $a and ${a} compare equal and hash alike.
            return this.VariableOrFunctionName == other.VariableOrFunctionName;
        }
        public override bool Equals(object obj)
        {
            return this.Equals(obj as VariableOrFunctionExpression);
        }
        public override int GetHashCode()
        {
            return this.VariableOrFunctionName.GetHashCode();
        }
        public override string ToString()
        {
            var isExplicit = this.isExplicit;
            // E.g. build.number with no flag contains '.', so it renders ${build.number}, while x
            // with the flag set renders ${x}.
            if (isExplicit ?? !this.VariableOrFunctionName.All(IsSafeCharacter))
                return "${" + this.VariableOrFunctionName + "}";
            else
                return "$" + this.VariableOrFunctionName;
        }

        private static bool IsSafeCharacter(char c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || (c == '_');
        }
    }
}
