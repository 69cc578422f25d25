/*
 * Renders a description element as plain text or as HTML into a supplied TextWriter.
 */
using System.IO;

namespace Privobex.Documentation
{
    public interface IRichDescriptionNode
    {
        void WritePlainText(TextWriter writer);
        void WriteHtml(TextWriter writer);
    }
}
