using System;
using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// A file as an agent reports it.
    /// </summary>
    public sealed class SlimFileInfo : SlimFileSystemInfo
    {
        public SlimFileInfo(string fullName, DateTime lastWriteTimeUtc, long size, FileAttributes attributes)
            : base(fullName, lastWriteTimeUtc, attributes)
        {
            this.Size = size;
        }

        public long Size { get; }
    }
}
