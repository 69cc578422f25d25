/*
 * Evaluates an arithmetic expression taken from the fragment's own text range and writes the
 * decimal result or INVALID_EXPRESSION. ExtractContents turns the infix operands and operators
 * into a postfix list. Evaluate runs that list on a stack of decimals, and ParseSymbol turns each
 * operand into a number from a literal or a column of the current row. The block expression serves
 * only as the numeric format string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Evaluates a simple math expression using the shunting-yard algorithm.
    /// </summary>
    public class MathExpressionFragment : BlockTemplateFragment
    {
        /// <summary>
        /// One postfix entry: an operand's raw text, or an operator symbol when IsOperator is set.
        /// </summary>
        private struct ExpressionElement
        {
            public string Value;
            public bool IsOperator;
        }

        /// <summary>
        /// Matches the whole range as operands separated by +, -, * or /, where an operand is a run
        /// of any other characters, spaces included; "1+2*3" captures operands 1, 2, 3 and
        /// operators +, *.
        /// </summary>
        private static readonly Regex MathRegex = new Regex(@"^((?<sym>[^\+\-\*\/]+)(?<op>[\+\-\*\/])?)+$", RegexOptions.Compiled | RegexOptions.Singleline);
        /// <summary>
        /// Tiers come from (index + 1) / 2: "^" is tier 0, "*" and "/" tier 1, "+" and "-" tier 2;
        /// a lower tier binds tighter.
        /// </summary>
        private static readonly string[] Precedence = new[] { "^", "*", "/", "+", "-" };

        public MathExpressionFragment(string text, int startIndex, int length, string conditionalExpression)
            : base(text, startIndex, length, conditionalExpression)
        {
        }

        protected override void ExtractContents(DataContext context, TextWriter writer)
        {
            // Evaluate the expression.
            var mth = MathRegex.Match(this.Text, this.StartIndex, this.Length);
            if (!mth.Success)
            {
                writer.Write("INVALID_EXPRESSION");
                return;
            }

            var postfix = new List<ExpressionElement>();
            var operatorStack = new Stack<string>();
            int opn = 0;

            foreach (Capture symcapture in mth.Groups["sym"].Captures)
            {
                // Operands go to the output in order, and operators are held on the stack
                // according to their level in Precedence: "^", then "*" and "/", then "+" and "-",
                // each level worked left to right.
                postfix.Add(new ExpressionElement { Value = symcapture.Value, IsOperator = false });

                // The n-th operator follows the n-th operand; the last operand normally has none.
                if (opn < mth.Groups["op"].Captures.Count)
                {
                    var opcapture = mth.Groups["op"].Captures[opn++];
                    // Pops operators of the same or a tighter tier before pushing, which keeps
                    // equal tiers left to right: "8-2-1" becomes 8 2 - 1 - and gives 5, while
                    // "1+2*3" becomes 1 2 3 * + and gives 7.
                    while (operatorStack.Count > 0 && (Array.IndexOf(Precedence, operatorStack.Peek()) + 1) / 2 <= (Array.IndexOf(Precedence, opcapture.Value) + 1) / 2)
                    {
                        postfix.Add(new ExpressionElement { Value = operatorStack.Pop(), IsOperator = true });
                    }

                    operatorStack.Push(opcapture.Value);
                }
            }

            while (operatorStack.Count > 0)
            {
                postfix.Add(new ExpressionElement { Value = operatorStack.Pop(), IsOperator = true });
            }

            // Format specifies the number of decimals.
            string format = null;
            if (!string.IsNullOrEmpty(this.BlockExpression))
                format = this.BlockExpression;

            string value = Evaluate(postfix, context, format);
            writer.Write(value);
        }
        private string Evaluate(List<ExpressionElement> postfix, DataContext context, string format)
        {
            var arguments = new Stack<decimal>();

            foreach (var item in postfix)
            {
                if (!item.IsOperator)
                {
                    arguments.Push(ParseSymbol(item.Value, context));
                    continue;
                }

                // A trailing operator, as in "1+2+", leaves too few operands at this point.
                if (arguments.Count < 2)
                    return "INVALID_EXPRESSION";

                decimal arg2 = arguments.Pop();
                decimal arg1 = arguments.Pop();
                decimal result;

                switch (item.Value)
                {
                    case "+":
                        result = arg1 + arg2;
                        break;
                    case "-":
                        result = arg1 - arg2;
                        break;
                    case "*":
                        result = arg1 * arg2;
                        break;
                    case "/":
                        // Division by zero returns INVALID_EXPRESSION; an overflowing decimal
                        // operation throws OverflowException out of this method.
                        if (arg2 == 0)
                            return "INVALID_EXPRESSION";
                        result = arg1 / arg2;
                        break;
                    default:
                        return "INVALID_EXPRESSION";
                }

                arguments.Push(result);
            }

            if (arguments.Count != 1)
                return "INVALID_EXPRESSION";

            // A null format gives the default decimal text; with "F2" a result of 7 prints as
            // "7.00".
            return arguments.Pop().ToString(format);
        }
        private decimal ParseSymbol(string s, DataContext context)
        {
            // "%col%" reads that column from the current row. A missing row or column counts as
            // zero.
            if (s.Length > 2 && s.StartsWith("%") && s.EndsWith("%"))
            {
                var columnName = s.Substring(1, s.Length - 2);
                var row = context.CurrentDataRow;
                if (row == null || !row.Table.Columns.Contains(columnName))
                    return decimal.Zero;

                s = Util.CoalesceStr(row[columnName]);
            }

            if (string.IsNullOrEmpty(s))
                return decimal.Zero;

            decimal val;
            // Parses with the current culture; text that fails to parse leaves val at zero, so an
            // unreadable operand counts as 0.
            decimal.TryParse(s, out val);
            return val;
        }
    }
}
