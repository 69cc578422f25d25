/*
 * Pairs a directory entry with any exceptions raised while producing it. Either or both may be
 * present.
 */
using System;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public sealed class GetDirectoryEntryResult
    {
        public GetDirectoryEntryResult(DirectoryEntryInfo entry, Exception[] exceptions)
        {
            this.Entry = entry;
            this.Exceptions = exceptions;
        }

        public DirectoryEntryInfo Entry { get; private set; }
        public Exception[] Exceptions { get; private set; }

        /// <summary>
        /// Prefers the entry, which prints its path. It falls back to the first exception's
        /// message, and otherwise returns an empty string.
        /// </summary>
        public override string ToString()
        {
            if (this.Entry != null)
                return this.Entry.ToString();
            else if (this.Exceptions != null && this.Exceptions.Length > 0)
                return this.Exceptions[0].Message;
            else
                return string.Empty;
        }
    }
}
