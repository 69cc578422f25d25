/*
 * Represents a call such as ${name(arg, ...)} in a parsed template: a name plus a fixed list of
 * argument expressions. Evaluation first evaluates every argument to a string, then invokes the
 * function through whichever context interface is supplied. When the function cannot be resolved,
 * the call's own source-like text is returned so it passes through unchanged. Equality compares
 * the name and the arguments in order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Privobex;
using Privobex.ExecutionEngine;
using Privobex.ExecutionEngine.Variables;
using Privobex.Extensibility.VariableFunctions;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    public sealed class FunctionExpression : ExpressionBase, IEquatable<FunctionExpression>
    {
        public FunctionExpression(string functionName, IEnumerable<ExpressionBase> args)
        {
            if (string.IsNullOrEmpty(functionName))
                throw new ArgumentNullException("functionName");
            if (args == null)
                throw new ArgumentNullException("args");

            this.FunctionName = functionName;
            // Copies the arguments, so later changes to the caller's collection do not affect this
            // node.
            this.Arguments = args.ToList().AsReadOnly();
        }
        public FunctionExpression(string functionName, params ExpressionBase[] args)
            : this(functionName, (IEnumerable<ExpressionBase>)args)
        {
        }

        public string FunctionName { get; private set; }
        public ReadOnlyCollection<ExpressionBase> Arguments { get; private set; }

        internal override string Evaluate(ILegacyVariableEvaluationContext context)
        {
            // Legacy path: arguments are evaluated recursively and converted to RuntimeValue, then
            // LegacyVariablePropertyMapper.SetProperties applies them to the function with the
            // generic context.
            var func = context.GetFunction(this.FunctionName);
            if (func == null)
                return this.ToString();

            var args = this.Arguments
                .Select(a => (RuntimeValue)a.Evaluate(context))
                .ToArray();

            var result = LegacyVariablePropertyMapper.SetProperties(func, args, context.GenericContext);

            return result.AsString();
        }
        internal override string Evaluate(IVariableEvaluationContext context)
        {
            // The async lookup is waited on synchronously; a null result means the function was
            // not resolved.
            var result = context.TryEvaluateFunctionAsync(
                new RuntimeVariableName(this.FunctionName, RuntimeValueType.Scalar),
                this.Arguments.Select(a => (RuntimeValue)a.Evaluate(context)).ToArray())
                .GetAwaiter()
                .GetResult();

            if (result == null)
                return this.ToString();

            return result.ToString();
        }

        public bool Equals(FunctionExpression other)
        {
            if (other == this)
                return true;
            if (other == null)
                return false;

            // Names compare ordinally and case-sensitively; arguments must then match pairwise in
            // order.
            if (this.FunctionName != other.FunctionName || this.Arguments.Count != other.Arguments.Count)
                return false;

            return this.Arguments.Zip(other.Arguments, (a, b) => a.Equals(b)).All(r => r);
        }
        public override bool Equals(object obj)
        {
            return this.Equals(obj as FunctionExpression);
        }
        public override int GetHashCode()
        {
            // Uses only the name and the count, which equal objects share; e.g. two arguments XOR
            // the name hash with 0x20000.
            return this.FunctionName.GetHashCode() ^ (this.Arguments.Count << 16);
        }
        public override string ToString()
        {
            // Each argument renders through its own ToString, and the call is always written in
            // the braced form that the parser closes by consuming the trailing brace.
            var argsValue = this.Arguments.Select(a => a.ToString());
            return "${" + this.FunctionName + "(" + string.Join(", ", argsValue) + ")}";
        }
    }
}
