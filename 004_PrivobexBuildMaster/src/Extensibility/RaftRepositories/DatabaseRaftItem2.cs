/*
 * Wraps a raft item version read from a database row as a RaftItem2 held wholly in memory. Either
 * constructor copies the row's date, user, version number, id and bytes, and each read method then
 * serves that one array.
 */
using System;
using System.IO;
using static Privobex.BuildMaster.Data.Tables;
using Privobex.Extensibility.RaftRepositories;

namespace Privobex.BuildMaster.Extensibility.RaftRepositories
{
    public sealed class DatabaseRaftItem2 : RaftItem2
    {
        private readonly byte[] content;
        private readonly int versionNumber;

        /// <summary>
        /// Takes the item row that already carries its current version's fields and content.
        /// </summary>
        public DatabaseRaftItem2(RaftItems_Extended item) : base((Privobex.Extensibility.RaftRepositories.RaftItemType)item.RaftItemType_Code, item.RaftItem_Name)
        {
            this.LastWriteTime = item.ModifiedOn_Date;
            this.ModifiedByUser = item.ModifiedBy_User_Name;
            this.versionNumber = item.RaftItemVersion_Number;
            this.content = item.Content_Bytes;
            this.RaftItemId = item.RaftItem_Id;
        }
        /// <summary>
        /// Used when the caller supplies type and name separately from a specific version row.
        /// </summary>
        public DatabaseRaftItem2(Privobex.Extensibility.RaftRepositories.RaftItemType type, string name, RaftItemVersions version) : base(type, name)
        {
            this.LastWriteTime = version.ModifiedOn_Date;
            this.ModifiedByUser = version.ModifiedBy_User_Name;
            this.versionNumber = version.RaftItemVersion_Number;
            this.content = version.Content_Bytes;
            this.RaftItemId = version.RaftItem_Id;
        }

        public override DateTimeOffset LastWriteTime { get; }
        public override string ModifiedByUser { get; }
        public override long? ItemSize => this.content.Length;
        /// <summary>
        /// Version number as decimal text, so 3 becomes "3".
        /// </summary>
        public override string ItemVersion => this.versionNumber.ToString();

        public int RaftItemId { get; }

        /// <summary>
        /// Read-only view over the stored bytes, so writes through this stream throw.
        /// </summary>
        public override Stream OpenRead() => new MemoryStream(this.content, false);
        public override TextReader OpenTextReader() => new StreamReader(this.OpenRead(), TalroVel.UTF8Encoding);
        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public override byte[] ReadAllBytes() => this.content;
        public override string ReadAllText() => TalroVel.UTF8Encoding.GetString(this.content);
    }
}
