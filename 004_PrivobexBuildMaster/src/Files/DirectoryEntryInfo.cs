/*
 * Models a directory as an immutable tree of subdirectory and file entries that supports custom
 * binary serialization. The constructors differ only in how children are supplied, and each
 * normalizes a null collection to an empty array. Flatten walks the tree depth-first, and
 * FlattenWithFiles turns it into one sequence of childless directory entries, each followed by
 * that directory's files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public class DirectoryEntryInfo : SystemEntryInfo
    {
        /// <summary>
        /// The base constructor runs before these checks. Null is rejected, but empty strings are
        /// allowed here, unlike in FileEntryInfo. Both child arrays start empty so they are never
        /// null after construction.
        /// </summary>
        public DirectoryEntryInfo(string name, string path) : base(name, path)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            if (path == null) throw new ArgumentNullException(nameof(path));

            this.SubDirectories = new DirectoryEntryInfo[0];
            this.Files = new FileEntryInfo[0];
        }
        /// <summary>
        /// The arrays are stored as passed, not copied, so a caller that keeps them can still
        /// change this entry's children.
        /// </summary>
        public DirectoryEntryInfo(string name, string path, DirectoryEntryInfo[] subdirs, FileEntryInfo[] files) : this(name, path)
        {
            if (subdirs == null) subdirs = new DirectoryEntryInfo[0];
            if (files == null) files = new FileEntryInfo[0];

            this.SubDirectories = subdirs;
            this.Files = files;
        }
        public DirectoryEntryInfo(string name, string path, IEnumerable<DirectoryEntryInfo> subdirectories, IEnumerable<FileEntryInfo> files) : this(name, path)
        {
            this.SubDirectories = (subdirectories ?? Enumerable.Empty<DirectoryEntryInfo>()).ToArray();
            this.Files = (files ?? Enumerable.Empty<FileEntryInfo>()).ToArray();
        }
        /// <summary>
        /// Splits one mixed sequence by runtime type. Entries that are neither a DirectoryEntryInfo
        /// nor a FileEntryInfo are dropped.
        /// </summary>
        public DirectoryEntryInfo(string name, string path, IEnumerable<SystemEntryInfo> items) : this(name, path)
        {
            items = items ?? Enumerable.Empty<SystemEntryInfo>();

            this.SubDirectories = items.OfType<DirectoryEntryInfo>().ToArray();
            this.Files = items.OfType<FileEntryInfo>().ToArray();
        }
        /// <summary>
        /// Name and Path are restored by the base constructor. The child arrays come back from the
        /// keys GetObjectData writes, and they are null if null was stored.
        /// </summary>
        protected DirectoryEntryInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.SubDirectories = (DirectoryEntryInfo[])info.GetValue("_SubDirectories", typeof(DirectoryEntryInfo[]));
            this.Files = (FileEntryInfo[])info.GetValue("_Files", typeof(FileEntryInfo[]));
        }

        public DirectoryEntryInfo[] SubDirectories { get; private set; }
        public FileEntryInfo[] Files { get; private set; }

        /// <summary>
        /// Yields this directory first and then each subtree in array order, giving a pre-order
        /// walk. The null check covers children restored as null by deserialization.
        /// </summary>
        public IEnumerable<DirectoryEntryInfo> Flatten()
        {
            yield return this;
            if (this.SubDirectories != null && this.SubDirectories.Length > 0)
            {
                foreach (var subDirectory in this.SubDirectories)
                {
                    foreach (var subDirectoryEntry in subDirectory.Flatten())
                    {
                        yield return subDirectoryEntry;
                    }
                }
            }
        }
        public IEnumerable<SystemEntryInfo> FlattenWithFiles()
        {
            foreach (var directoryEntry in this.Flatten())
            {
                // Yields a fresh entry holding only the name and path, so the output has no nested
                // children. For a root holding r.txt and a subdirectory A holding a.txt, the
                // output is root, r.txt, A, a.txt.
                yield return new DirectoryEntryInfo(directoryEntry.Name, directoryEntry.Path);
                if (directoryEntry.Files != null)
                {
                    foreach (var fileEntry in directoryEntry.Files)
                    {
                        yield return fileEntry;
                    }
                }
            }
        }

        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("_SubDirectories", this.SubDirectories, typeof(DirectoryEntryInfo[]));
            info.AddValue("_Files", this.Files, typeof(FileEntryInfo[]));
        }
    }
}
