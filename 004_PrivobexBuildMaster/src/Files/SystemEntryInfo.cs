/*
 * Provides the abstract base for file and directory entries. It defines equality, hashing,
 * ordering and custom serialization in terms of the name and path. Equality and hashing delegate
 * to SystemEntryInfoComparer.NamePathOrdinal, while ordering compares paths alone. Serialization
 * writes "_Name" and "_Path", and derived types add their own keys by overriding GetObjectData.
 */
using System;
using System.Runtime.Serialization;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public abstract class SystemEntryInfo : IComparable<SystemEntryInfo>, IComparable, IEquatable<SystemEntryInfo>, ISerializable
    {
        protected SystemEntryInfo(string name, string path)
        {
            this.Name = name;
            this.Path = path;
        }
        /// <summary>
        /// Matches any string entry whose key ends with "_Name" or "_Path", not only the exact
        /// keys. When several match, the last one read wins.
        /// </summary>
        protected SystemEntryInfo(SerializationInfo info, StreamingContext context)
        {
            foreach (var e in info)
            {
                if (e.Name.EndsWith("_Name") && e.ObjectType == typeof(string))
                {
                    this.Name = (string)e.Value;
                }
                if (e.Name.EndsWith("_Path") && e.ObjectType == typeof(string))
                {
                    this.Path = (string)e.Value;
                }
            }
        }

        public string Name { get; private set; }
        public string Path { get; private set; }

        public override string ToString()
        {
            return this.Path;
        }

        /// <summary>
        /// string.Compare uses the current culture, so sort order can differ between machines while
        /// equality stays ordinal. A null argument throws.
        /// </summary>
        int IComparable<SystemEntryInfo>.CompareTo(SystemEntryInfo other)
        {
            if (other == null) throw new ArgumentNullException(nameof(other));
            return string.Compare(this.Path, other.Path);
        }
        int IComparable.CompareTo(object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            return string.Compare(this.Path, ((SystemEntryInfo)obj).Path);
        }
        public bool Equals(SystemEntryInfo other)
        {
            return InternalEquals(this, other);
        }
        public override bool Equals(object obj)
        {
            return InternalEquals(this, obj as SystemEntryInfo);
        }
        /// <summary>
        /// Hashes the path only. This agrees with Equals, which also requires equal paths.
        /// </summary>
        public override int GetHashCode()
        {
            return SystemEntryInfoComparer.NamePathOrdinal.GetHashCode(this);
        }
        protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_Name", this.Name);
            info.AddValue("_Path", this.Path);
        }

        private static bool InternalEquals(SystemEntryInfo info1, SystemEntryInfo info2)
        {
            return SystemEntryInfoComparer.NamePathOrdinal.Equals(info1, info2);
        }
        /// <summary>
        /// Routes the interface call to the virtual method so that overrides in derived types take
        /// part.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
        }
    }
}
