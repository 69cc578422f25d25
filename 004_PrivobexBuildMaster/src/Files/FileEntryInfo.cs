/*
 * Represents a file by name and path. Unlike the base and directory types, it rejects empty as
 * well as null strings when built directly, though not when deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public class FileEntryInfo : SystemEntryInfo
    {
        public FileEntryInfo(string name, string path) : base(name, path)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException(nameof(name));
            if (string.IsNullOrEmpty(path)) throw new ArgumentNullException(nameof(path));
        }
        protected FileEntryInfo(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
