/*
 * Holds literal template text that evaluates to itself under either context and renders unchanged
 * through ToString.
 */
using System;
using System.Web;
using Privobex.ExecutionEngine.Variables;

namespace Privobex.BuildMaster.Extensibility.Variables
{
    public sealed class TextExpression : ExpressionBase, IEquatable<TextExpression>
    {
        public TextExpression(string text)
        {
            // Null is rejected, but an empty string is allowed through this constructor.
            if (text == null)
                throw new ArgumentNullException("text");

            this.Text = text;
        }
        /// <summary>
        /// Empty-text instance used when Parse receives an empty string.
        /// </summary>
        internal TextExpression()
        {
            this.Text = string.Empty;
        }

        public string Text { get; private set; }

        /// <summary>
        /// No variable resolution happens here; doubled variable characters were already collapsed
        /// into single ones during parsing.
        /// </summary>
        internal override string Evaluate(ILegacyVariableEvaluationContext context)
        {
            return this.Text;
        }
        internal override string Evaluate(IVariableEvaluationContext context)
        {
            return this.Text;
        }

        public bool Equals(TextExpression other)
        {
            if (other == this)
                return true;
            if (other == null)
                return false;

            // Ordinal comparison of the text; GetHashCode uses the same value.
            return this.Text == other.Text;
        }
        public override bool Equals(object obj)
        {
            return this.Equals(obj as TextExpression);
        }
        public override int GetHashCode()
        {
            return this.Text.GetHashCode();
        }
        public override string ToString()
        {
            return this.Text;
        }
    }
}
