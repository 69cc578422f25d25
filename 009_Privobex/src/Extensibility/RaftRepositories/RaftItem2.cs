using System;
using System.IO;

namespace Privobex.Extensibility.RaftRepositories
{
    /// <summary>
    /// One version of an item in a raft, with its content.
    /// </summary>
    public abstract class RaftItem2
    {
        protected RaftItem2(RaftItemType itemType, string itemName)
        {
            if (string.IsNullOrEmpty(itemName))
                throw new ArgumentNullException(nameof(itemName));

            this.ItemType = itemType;
            this.ItemName = itemName;
        }

        public RaftItemType ItemType { get; }
        public string ItemName { get; }
        public abstract DateTimeOffset LastWriteTime { get; }
        public abstract string ModifiedByUser { get; }
        public abstract long? ItemSize { get; }
        public abstract string ItemVersion { get; }

        public abstract Stream OpenRead();
        public abstract TextReader OpenTextReader();
        public abstract byte[] ReadAllBytes();
        public abstract string ReadAllText();
    }
}
