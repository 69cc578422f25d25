using System;
using System.IO;
using Privobex.Serialization;

namespace Privobex.IO
{
    /// <summary>
    /// A file or directory as an agent reports it.
    /// </summary>
    [SlimSerializable]
    public abstract class SlimFileSystemInfo
    {
        protected SlimFileSystemInfo(string fullName, DateTime lastWriteTimeUtc, FileAttributes attributes)
        {
            this.FullName = fullName;
            this.LastWriteTimeUtc = lastWriteTimeUtc;
            this.Attributes = attributes;
        }

        public string FullName { get; }
        public DateTime LastWriteTimeUtc { get; }
        public FileAttributes Attributes { get; }
    }
}
