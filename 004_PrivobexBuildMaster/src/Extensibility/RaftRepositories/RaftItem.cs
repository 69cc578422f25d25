using System;

namespace Privobex.BuildMaster.Extensibility.RaftRepositories
{
    /// <summary>
    /// Represents an item in the BuildMaster raft.
    /// </summary>
    [Serializable]
    [UndisclosedAttribute]
    public sealed class RaftItem : IEquatable<RaftItem>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RaftItem"/> class.
        /// </summary>
        /// <param name="type">The type of the item.</param>
        /// <param name="name">The name of the item.</param>
        /// <param name="lastWriteTime">The time that the item was last modified.</param>
        public RaftItem(RaftItemType type, string name, DateTime lastWriteTime)
        {
            // A name is required because equality and GetHashCode both depend on it.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            this.ItemType = type;
            this.ItemName = name;
            this.LastWriteTime = lastWriteTime;
        }

        /// <summary>
        /// Gets the type of the item.
        /// </summary>
        public RaftItemType ItemType { get; }

        /// <summary>
        /// Gets the name of the item.
        /// </summary>
        public string ItemName { get; }

        /// <summary>
        /// Gets the time that the item was last modified.
        /// </summary>
        public DateTime LastWriteTime { get; }

        /// <summary>
        /// Indicates whether the given raft items are equal.
        /// </summary>
        /// <param name="item1">First item in the comparison.</param>
        /// <param name="item2">Second item in the comparison.</param>
        /// <returns>True if the items are equal; otherwise, false.</returns>
        public static bool Equals(RaftItem item1, RaftItem item2)
        {
            if (object.ReferenceEquals(item1, item2))
                return true;

            // The casts to object stop the overloaded == operator from calling back into this
            // method and recursing.
            if ((object)item1 == null || (object)item2 == null)
                return false;

            // Equality ignores LastWriteTime, so two versions of the same item compare equal. The
            // name comparison is ordinal and case-sensitive.
            return item1.ItemType == item2.ItemType && item1.ItemName == item2.ItemName;
        }

        /// <summary>
        /// Indicates whether the specified raft item is equal to this instance.
        /// </summary>
        /// <param name="other">Item to compare with.</param>
        /// <returns>True if the items are equal; otherwise, false.</returns>
        public bool Equals(RaftItem other)
        {
            return Equals(this, other);
        }

        /// <summary>
        /// Returns true if the given object is equal to this instance.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <returns>True if the given object is equal to this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return Equals(this, obj as RaftItem);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Uses the same two fields as equality, keeping hash codes consistent with Equals.
            return this.ItemType.GetHashCode() ^ this.ItemName.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the specified items are equal.
        /// </summary>
        /// <param name="item1">First item in the comparison.</param>
        /// <param name="item2">Second item in the comparison.</param>
        /// <returns>True if the items are equal; otherwise, false.</returns>
        public static bool operator==(RaftItem item1, RaftItem item2)
        {
            return RaftItem.Equals(item1, item2);
        }

        /// <summary>
        /// Indicates whether the specified items are not equal.
        /// </summary>
        /// <param name="item1">First item in the comparison.</param>
        /// <param name="item2">Second item in the comparison.</param>
        /// <returns>True if the items are not equal; otherwise, false.</returns>
        public static bool operator!=(RaftItem item1, RaftItem item2)
        {
            return !RaftItem.Equals(item1, item2);
        }
    }
}
