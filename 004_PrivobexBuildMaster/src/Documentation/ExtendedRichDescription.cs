using System.IO;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Contains a description.
    /// </summary>
    public sealed class ExtendedRichDescription
    {
        /// <summary>
        /// Initializes a new instance of the ExtendedRichDescription class with the specified short description.
        /// </summary>
        /// <param name="shortDescription">Short description.</param>
        public ExtendedRichDescription(RichDescription shortDescription)
            : this(shortDescription, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExtendedRichDescription class with the specified short and long descriptions.
        /// </summary>
        /// <param name="shortDescription">Short description.</param>
        /// <param name="longDescription">Long description.</param>
        public ExtendedRichDescription(RichDescription shortDescription, RichDescription longDescription)
        {
            // A null short description becomes an empty one, so ToString can always write it,
            // while LongDescription stays null when absent.
            this.ShortDescription = shortDescription ?? new RichDescription();
            this.LongDescription = longDescription;
        }

        /// <summary>
        /// Gets a short description.
        /// </summary>
        public RichDescription ShortDescription { get; private set; }
        /// <summary>
        /// Gets a long description.
        /// </summary>
        public RichDescription LongDescription { get; private set; }

        public override string ToString()
        {
            var sw = new StringWriter();

            this.ShortDescription.WritePlainText(sw);

            // The line break is written only when a long description exists, so a short-only
            // description has no trailing newline.
            if (this.LongDescription != null)
            {
                sw.WriteLine();
                this.LongDescription.WritePlainText(sw);
            }

            return sw.ToString();
        }
    }
}
