using System.Collections.Generic;
using System.IO;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// Represents a contiguous block of text that does not get post-processed.
    /// </summary>
    public sealed class LiteralFragment : TemplateFragment
    {
        public LiteralFragment(string text, int startIndex, int length) : base(text, startIndex, length)
        {
        }

        /// <summary>
        /// There should be no child template fragments.
        /// </summary>
        protected override IEnumerable<TemplateFragment> ParseChildren()
        {
            return null;
        }

        protected override void ExtractContents(DataContext context, TextWriter writer)
        {
            // Written verbatim, with no placeholder handling.
            writer.Write(this.Text.Substring(this.StartIndex, this.Length));
        }
    }
}
