/*
 * Renders its block only when its expression holds, rendering each side of the expression as a
 * nested Template against the same DataContext before comparing.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Conditionally renders a block of text.
    /// </summary>
    public class ConditionalFragment : BlockTemplateFragment
    {
        /// <summary>
        /// The lazy left group takes at least one character and stops at the first == or !=, so
        /// "a==b==c" splits into "a", "==" and "b==c".
        /// </summary>
        private static readonly Regex CondExpr = new Regex(@"^(?<lft>.+?)(?<op>==|!=)(?<rgt>.*?)$", RegexOptions.Compiled);

        public ConditionalFragment(string text, int startIndex, int length, string conditionalExpression)
            : base(text, startIndex, length, conditionalExpression)
        {
        }

        protected override void ExtractContents(DataContext context, TextWriter writer)
        {
            var match = CondExpr.Match(this.BlockExpression);
            if (!match.Success)
            {
                string value1;
                using (var sw = new StringWriter())
                {
                    new Template(this.BlockExpression).Process(context, sw);
                    value1 = sw.ToString();
                }

                // Without an operator, the block is skipped when the rendered expression is empty
                // or identical to its source text, so text that rendering leaves unchanged counts
                // as false.
                if (string.IsNullOrEmpty(value1) || value1 == this.BlockExpression)
                    return;
            }
            else
            {
                string value1, value2;
                using (var sw = new StringWriter())
                {
                    new Template(match.Groups["lft"].Value).Process(context, sw);
                    value1 = sw.ToString();
                }

                using (var sw = new StringWriter())
                {
                    new Template(match.Groups["rgt"].Value).Process(context, sw);
                    value2 = sw.ToString();
                }

                bool conditionShouldMatch = match.Groups["op"].Value.Equals("==");
                // The comparison ignores case: "Yes==yes" renders the block, while "Yes!=yes"
                // skips it.
                if (string.Equals(value1, value2, StringComparison.OrdinalIgnoreCase) != conditionShouldMatch)
                    return;
            }

            base.ExtractContents(context, writer);
        }
    }
}
