/*
 * Base for fragments that carry a required block expression next to their text range, and whose
 * only child is a plain TemplateFragment over that same range.
 */
using System;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Defines a block of text within a template.
    /// </summary>
    public abstract class BlockTemplateFragment : TemplateFragment
    {
        protected string BlockExpression { get; private set; }

        public BlockTemplateFragment(string text, int startIndex, int length, string blockExpression) : base(text, startIndex, length)
        {
            if (blockExpression == null)
                throw new ArgumentNullException("blockExpression");

            this.BlockExpression = blockExpression;
        }

        /// <summary>
        /// Sealed, so every block subclass gets exactly one child spanning its whole range;
        /// subclasses differ only in how they override ExtractContents.
        /// </summary>
        protected sealed override IEnumerable<TemplateFragment> ParseChildren()
        {
            return new[] { new TemplateFragment(this.Text, this.StartIndex, this.Length) };
        }
    }
}
