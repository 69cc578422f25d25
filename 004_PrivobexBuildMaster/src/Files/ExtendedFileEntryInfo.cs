/*
 * Extends a file entry with size, last-modified time and file attributes, and keeps all three
 * through custom serialization. NameOrdinalExtended reads size and time through IExtendedFileEntry
 * to tell apart files that share a name.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public class ExtendedFileEntryInfo : FileEntryInfo, IExtendedFileEntry
    {
        public ExtendedFileEntryInfo(string name, string path, long size, DateTime lastModified, FileAttributes fileAttributes) : base(name, path)
        {
            this.Size = size;
            this.LastModifiedDate = lastModified;
            this.Attributes = fileAttributes;
        }
        /// <summary>
        /// The keys must match those written in GetObjectData. Name and Path are read by the base
        /// constructor.
        /// </summary>
        protected ExtendedFileEntryInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.Size = info.GetInt64("_Size");
            this.LastModifiedDate = info.GetDateTime("_LastModifiedDate");
            this.Attributes = (FileAttributes)info.GetValue("_FileAttributes", typeof(FileAttributes));
        }

        public long Size { get; private set; }
        public DateTime LastModifiedDate { get; private set; }
        public FileAttributes Attributes { get; private set; }

        /// <summary>
        /// Calls the base first so the name and path are stored along with the three extended
        /// values.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_Size", this.Size);
            info.AddValue("_LastModifiedDate", this.LastModifiedDate);
            info.AddValue("_FileAttributes", this.Attributes);
        }
    }
}
