/*
 * Adds a file hash to ExtendedFileEntryInfo and carries it through custom serialization.
 * GetObjectData writes the base fields and then the hash under "_FileHash", and the serialization
 * constructor reads them back in the same order.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public class ExtendedHashedFileEntryInfo : ExtendedFileEntryInfo, IHashedFileEntry
    {
        private string _FileHash;

        /// <summary>
        /// The constructor is internal, so outside this assembly an instance can only be obtained
        /// ready-made or by deserialization.
        /// </summary>
        internal ExtendedHashedFileEntryInfo(string name, string path, long size, DateTime lastModified, FileAttributes fileAttributes, string fileHash)
            : base(name, path, size, lastModified, fileAttributes)
        {
            _FileHash = fileHash;
        }
        protected ExtendedHashedFileEntryInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // This key must match the one in GetObjectData, or deserializing a saved entry fails
            // to find the hash.
            _FileHash = info.GetString("_FileHash");
        }

        public string FileHash
        {
            get { return _FileHash; }
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_FileHash", _FileHash);
        }
    }
}
