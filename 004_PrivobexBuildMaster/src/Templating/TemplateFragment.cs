/*
 * Splits a slice of template text into an ordered list of fragments and writes them out. A block
 * opens with one of @, &, ?, + or ! followed by {expression} and closes with ##. Blocks may nest,
 * and getBlockEnd finds the matching closer by counting depth. The constructor parses the children
 * at once, and ExtractContents later visits them in order, each child writing its own part for the
 * given DataContext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Privobex.BuildMaster.Templating
{
    public class TemplateFragment
    {
        /// <summary>
        /// Captures the block type character as btyp and the text up to the first } as bexp.
        /// </summary>
        private static readonly Regex BlockStart = new Regex(@"(?<btyp>@|&|\?|\+|!)\{(?<bexp>[^}]*?)\}", RegexOptions.Multiline | RegexOptions.Compiled);
        private static readonly Regex BlockEnd = new Regex("##", RegexOptions.Multiline | RegexOptions.Compiled);

        /// <summary>
        /// Built once by the constructor through ParseChildren.
        /// </summary>
        private IEnumerable<TemplateFragment> _children;

        /// <summary>
        /// Gets the entire input of the template.
        /// </summary>
        protected string Text { get; private set; }
        /// <summary>
        /// Gets the index of the first character that belongs to this fragment.
        /// </summary>
        protected int StartIndex { get; private set; }
        /// <summary>
        /// Gets the number of characters that belong to this fragment.
        /// </summary>
        protected int Length { get; private set; }

        /// <summary>
        /// Throws when text is null or when the range from startIndex to startIndex + length falls
        /// outside it. ParseChildren is called from here, so an override runs before any derived
        /// constructor body and can rely only on Text, StartIndex and Length.
        /// </summary>
        public TemplateFragment(string text, int startIndex, int length)
        {
            if (text == null)
                throw new ArgumentNullException("text");
            if (startIndex < 0)
                throw new ArgumentOutOfRangeException("startIndex");
            if (length < 0 || (length + startIndex) > text.Length)
                throw new ArgumentOutOfRangeException("length");

            this.Text = text;
            this.StartIndex = startIndex;
            this.Length = length;

            _children = this.ParseChildren();
        }

        /// <summary>
        /// Starts just after an opener at depth 1, then repeatedly takes whichever comes first from
        /// curIdx up to stopIdx, a ## or a new opener, lowering or raising depth until it reaches
        /// 0. For "?{x}a@{y}b##c##" with curIdx 4, it sees @{y} (depth 2), ## at 10 (depth 1) and
        /// ## at 13 (depth 0), and returns the match at 13. It returns an unsuccessful match when
        /// neither marker is found.
        /// </summary>
        private Match getBlockEnd(int curIdx, int stopIdx)
        {
            int depth = 1;
            Match blockEnd = Match.Empty;

            do
            {
                blockEnd = BlockEnd.Match(this.Text, curIdx, stopIdx - curIdx);

                var blockStart = BlockStart.Match(this.Text, curIdx, stopIdx - curIdx);

                if (!blockEnd.Success && !blockStart.Success)
                    break;
                else if (blockEnd.Success && !blockStart.Success)
                {
                    depth--;
                    curIdx = blockEnd.Index + blockEnd.Length;
                }
                else if (!blockEnd.Success && blockStart.Success)
                {
                    depth++;
                    curIdx = blockStart.Index + blockStart.Length;
                }
                else if (blockEnd.Index < blockStart.Index)
                {
                    depth--;
                    curIdx = blockEnd.Index + blockEnd.Length;
                }
                else if (blockEnd.Index > blockStart.Index)
                {
                    depth++;
                    curIdx = blockStart.Index + blockStart.Length;
                }
            } while (curIdx < stopIdx && depth > 0);

            return blockEnd;
        }

        /// <summary>
        /// Walks the range from left to right. The text before each opener becomes a
        /// ReplacingFragment, which may be empty, and the block body, without the opener and the
        /// ##, becomes a fragment chosen by btyp with bexp as its expression.
        /// </summary>
        protected virtual IEnumerable<TemplateFragment> ParseChildren()
        {
            string input = this.Text;

            var list = new List<TemplateFragment>();

            Match match;
            int pos = this.StartIndex;
            int end = this.StartIndex + this.Length;
            while (pos < end && (match = BlockStart.Match(input, pos, end - pos)).Success)
            {
                list.Add(new ReplacingFragment(input, pos, match.Index - pos));
                pos = match.Index + match.Length;

                // Without a matching ##, only the opener itself is kept as literal text, and
                // scanning resumes right after it, so the text that follows is parsed like any
                // other.
                Match blockEnd = this.getBlockEnd(pos, end);
                if (!blockEnd.Success)
                    list.Add(new LiteralFragment(input, match.Index, match.Length));
                else
                {
                    switch (match.Groups["btyp"].Value)
                    {
                        case "?":
                            list.Add(new ConditionalFragment(input, pos, blockEnd.Index - pos, match.Groups["bexp"].Value));
                            break;
                        case "@":
                            list.Add(new EnumeratingFragment(input, pos, blockEnd.Index - pos, match.Groups["bexp"].Value));
                            break;
                        case "&":
                            list.Add(new EncodingFragment(input, pos, blockEnd.Index - pos, match.Groups["bexp"].Value));
                            break;
                        case "+":
                            list.Add(new MathExpressionFragment(input, pos, blockEnd.Index - pos, match.Groups["bexp"].Value));
                            break;
                        case "!":
                            // A ! block's body becomes a LiteralFragment instead of a fragment
                            // that takes an expression.
                            list.Add(new LiteralFragment(input, pos, blockEnd.Index - pos));
                            break;
                        default:
                            // this should never hit
                            list.Add(new LiteralFragment(input, match.Index, match.Length));
                            break;
                    }

                    // Resumes after the closing ##, past everything the block fragment now owns.
                    pos = blockEnd.Index + blockEnd.Length;
                }
            }

            // there is trailing input after the last block or no block was found
            if (pos < end)
                list.Add(new ReplacingFragment(input, pos, end - pos));

            return list;
        }

        /// <summary>
        /// Writes each child in parse order; the null check covers an override of ParseChildren
        /// that returns null.
        /// </summary>
        protected virtual void ExtractContents(DataContext context, TextWriter writer)
        {
            if (_children == null)
                return;

            foreach (var child in _children)
            {
                child.ExtractContents(context, writer);
            }
        }
    }
}
