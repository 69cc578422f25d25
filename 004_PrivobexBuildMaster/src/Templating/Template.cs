using System;
using System.IO;

namespace Privobex.BuildMaster.Templating
{
    /// <summary>
    /// The root fragment, which encapsulates a text template.
    /// </summary>
    public sealed class Template : TemplateFragment
    {
        /// <summary>
        /// The template spans the whole text, and a null text throws when its length is read.
        /// </summary>
        public Template(string text) : base(text, 0, text.Length)
        {
        }

        /// <summary>
        /// Processes the template, writing all processed data to the specified destination.
        /// </summary>
        /// <param name="context">The data context.</param>
        /// <param name="writer">The destination for the processed text.</param>
        public void Process(DataContext context, TextWriter writer)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (writer == null)
                throw new ArgumentNullException("writer");

            // Validation runs before any output, so nothing is written when an argument is null.
            this.ExtractContents(context, writer);
        }
    }
}
