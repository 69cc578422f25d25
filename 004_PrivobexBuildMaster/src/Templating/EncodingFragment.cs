/*
 * Renders its block through a writer that HTML-encodes or URL-encodes every string passed to it,
 * choosing the encoding from letters in the block expression.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace Privobex.BuildMaster.Templating
{
    public sealed class EncodingFragment : BlockTemplateFragment
    {
        private enum EncodeTypes { HtmlEncode, UrlEncode, None }

        /// <summary>
        /// Custom TextWriter that encodes values before writing them to the underlying TextWriter.
        /// </summary>
        private class EncodingFragmentWriter : TextWriter
        {
            private TextWriter _inner;
            private EncodeTypes _type;

            public EncodingFragmentWriter(TextWriter innerWriter, EncodeTypes encodeType)
            {
                _inner = innerWriter;
                _type = encodeType;
            }

            /// <summary>
            /// A null string writes nothing; each string is encoded as it arrives, so text
            /// delivered in several writes is encoded piece by piece.
            /// </summary>
            public override void Write(string value)
            {
                if (value == null)
                    return;

                switch (_type)
                {
                    case EncodeTypes.HtmlEncode:
                        _inner.Write(HttpUtility.HtmlEncode(value));
                        break;
                    case EncodeTypes.UrlEncode:
                        _inner.Write(HttpUtility.UrlEncode(value));
                        break;
                }
            }

            /// <summary>
            /// Array writes are turned into a string so they take the same encoding path as
            /// Write(string).
            /// </summary>
            public override void Write(char[] buffer, int index, int count)
            {
                this.Write(new string(buffer, index, count));
            }

            /// <summary>
            /// Reports the inner writer's encoding, since the wrapper only transforms text and
            /// passes it on.
            /// </summary>
            public override Encoding Encoding
            {
                get { return _inner.Encoding; }
            }
        }

        public EncodingFragment(string text, int startIndex, int length, string encodingOptions) : base(text, startIndex, length, encodingOptions)
        {
        }

        protected override void ExtractContents(DataContext context, TextWriter writer)
        {
            // Letters are matched case-sensitively and H is checked first, so "HU" gives HTML
            // encoding only; an expression with neither letter renders without encoding.
            if (this.BlockExpression.Contains("H"))
            {
                base.ExtractContents(context, new EncodingFragmentWriter(writer, EncodeTypes.HtmlEncode));
            }
            else if (this.BlockExpression.Contains("U"))
            {
                base.ExtractContents(context, new EncodingFragmentWriter(writer, EncodeTypes.UrlEncode));
            }
            else
            {
                base.ExtractContents(context, writer);
            }
        }
    }
}
