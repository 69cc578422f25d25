using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Privobex.BuildMaster.Documentation
{
    /// <summary>
    /// Displays include and exclude masks.
    /// </summary>
    public sealed class MaskHilite : IRichDescriptionNode
    {
        private readonly StandardText[] includes;
        private readonly StandardText[] excludes;

        /// <summary>
        /// Initializes a new instance of the MaskHilite class with a list of includes and excludes.
        /// </summary>
        /// <param name="includes">A list of include masks.</param>
        /// <param name="excludes">A list of exclude masks.</param>
        public MaskHilite(IEnumerable<string> includes, IEnumerable<string> excludes)
        {
            // Null mask lists are treated as empty; masks are copied into an array once, so later
            // changes to the source do not show.
            this.includes = (includes ?? Enumerable.Empty<string>()).Select(s => new StandardText(s)).ToArray();
            this.excludes = (excludes ?? Enumerable.Empty<string>()).Select(s => new StandardText(s)).ToArray();
        }
        /// <summary>
        /// Initializes a new instance of the MaskHilite class with an array of includes and excludes.
        /// </summary>
        /// <param name="includes">A list of include masks.</param>
        /// <param name="excludes">A list of exclude masks.</param>
        public MaskHilite(string[] includes, string[] excludes)
            : this((IEnumerable<string>)includes, (IEnumerable<string>)excludes)
        {
        }

        /// <summary>
        /// Writes the plain text representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WritePlainText(TextWriter writer)
        {
            // Null-checked only when a mask is written through the writer; MaskHilite itself does
            // not check it.
            this.Write(writer, t => t.WritePlainText(writer));
        }
        /// <summary>
        /// Writes the HTML representation to a System.IO.TextWriter object.
        /// </summary>
        /// <param name="writer">System.IO.TextWriter that will receive the text.</param>
        public void WriteHtml(TextWriter writer)
        {
            // The opening tag is written before the writer is used by any mask, so a null writer
            // fails here.
            writer.Write("<span class=\"hilite\">");
            this.Write(writer, t => t.WriteHtml(writer));
            writer.Write("</span>");
        }

        private void Write(TextWriter writer, Action<StandardText> writeMethod)
        {
            // No include masks reads as "everything".
            if (this.includes.Length == 0)
            {
                writer.Write("everything");
            }
            else if (this.includes.Length == 1)
            {
                writeMethod(this.includes[0]);
            }
            else if (this.includes.Length == 2)
            {
                writeMethod(this.includes[0]);
                writer.Write(" or ");
                writeMethod(this.includes[1]);
            }
            else
            {
                // Three or more masks read as "a, b, or c", with the serial comma written by the
                // loop.
                for (int i = 0; i < this.includes.Length - 1; i++)
                {
                    writeMethod(this.includes[i]);
                    writer.Write(", ");
                }
                writer.Write("or ");
                writeMethod(this.includes[this.includes.Length - 1]);
            }

            // Exclusions are appended only when present and use the same list wording as includes.
            if (this.excludes.Length > 0)
            {
                writer.Write(" except ");

                if (this.excludes.Length == 1)
                {
                    writeMethod(this.excludes[0]);
                }
                else if (this.excludes.Length == 2)
                {
                    writeMethod(this.excludes[0]);
                    writer.Write(" or ");
                    writeMethod(this.excludes[1]);
                }
                else
                {
                    for (int i = 0; i < this.excludes.Length - 1; i++)
                    {
                        writeMethod(this.excludes[i]);
                        writer.Write(", ");
                    }
                    writer.Write("or ");
                    writeMethod(this.excludes[this.excludes.Length - 1]);
                }
            }
        }
    }
}
