using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// An in-memory stream, over a growing buffer or over a given array.
    /// </summary>
    public sealed class SlimMemoryStream : MemoryStream
    {
        public SlimMemoryStream()
        {
        }
        public SlimMemoryStream(byte[] buffer, bool writable)
            : base(buffer, writable)
        {
        }
    }
}
