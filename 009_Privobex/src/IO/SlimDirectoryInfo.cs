using System;
using System.IO;

namespace Privobex.IO
{
    /// <summary>
    /// A directory as an agent reports it.
    /// </summary>
    public sealed class SlimDirectoryInfo : SlimFileSystemInfo
    {
        public SlimDirectoryInfo(string fullName, DateTime lastWriteTimeUtc, FileAttributes attributes)
            : base(fullName, lastWriteTimeUtc, attributes)
        {
        }
    }
}
