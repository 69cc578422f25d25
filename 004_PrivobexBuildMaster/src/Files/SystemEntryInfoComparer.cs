/*
 * Supplies three equality comparers for system entries, each exposed as a shared static instance.
 * NamePathOrdinal requires an equal name and path, NameOrdinal requires only an equal name, and
 * NameOrdinalExtended additionally requires equal size and modification time when both entries
 * carry them. String comparisons use ==, which is ordinal and case-sensitive.
 */
using System;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Files
{
    public abstract class SystemEntryInfoComparer : IEqualityComparer<SystemEntryInfo>
    {
        /// <summary>
        /// The instances keep no state, so one of each can be shared across all callers.
        /// </summary>
        public static readonly IEqualityComparer<SystemEntryInfo> NamePathOrdinal = new NamePathOrdinalComparer();
        public static readonly IEqualityComparer<SystemEntryInfo> NameOrdinal = new NameOrdinalComparer();
        public static readonly IEqualityComparer<SystemEntryInfo> NameOrdinalExtended = new NameOrdinalExtendedComparer();

        public abstract bool Equals(SystemEntryInfo x, SystemEntryInfo y);
        public abstract int GetHashCode(SystemEntryInfo obj);

        private sealed class NamePathOrdinalComparer : SystemEntryInfoComparer
        {
            public override bool Equals(SystemEntryInfo x, SystemEntryInfo y)
            {
                return InternalEquals(x, y);
            }
            public override int GetHashCode(SystemEntryInfo obj)
            {
                if (obj == null) throw new ArgumentNullException(nameof(obj));
                // Hashes the path alone, which is enough because equal entries must share a path.
                // A null entry throws, while a null path hashes as an empty string.
                return (obj.Path ?? "").GetHashCode();
            }

            private static bool InternalEquals(SystemEntryInfo info1, SystemEntryInfo info2)
            {
                if (ReferenceEquals(info1, info2))
                    return true;

                if (info1 == null || info2 == null)
                    return false;

                // Two entries with the same path but different names are not equal, so "a" and "A"
                // at the same path differ.
                return info1.Name == info2.Name && info1.Path == info2.Path;
            }
        }
        private sealed class NameOrdinalComparer : SystemEntryInfoComparer
        {
            public override bool Equals(SystemEntryInfo x, SystemEntryInfo y)
            {
                return InternalEquals(x, y);
            }
            public override int GetHashCode(SystemEntryInfo obj)
            {
                if (obj == null) throw new ArgumentNullException(nameof(obj));
                return (obj.Name ?? "").GetHashCode();
            }

            private static bool InternalEquals(SystemEntryInfo info1, SystemEntryInfo info2)
            {
                if (ReferenceEquals(info1, info2))
                    return true;

                if (info1 == null || info2 == null)
                    return false;

                return info1.Name == info2.Name;
            }
        }
        /// <summary>
        /// Hashes by name only, because entries equal under this comparer always share a name even
        /// when the extended fields also take part.
        /// </summary>
        private sealed class NameOrdinalExtendedComparer : SystemEntryInfoComparer
        {
            public override bool Equals(SystemEntryInfo x, SystemEntryInfo y)
            {
                return InternalEquals(x, y);
            }
            public override int GetHashCode(SystemEntryInfo obj)
            {
                if (obj == null) throw new ArgumentNullException(nameof(obj));
                return (obj.Name ?? "").GetHashCode();
            }

            private static bool InternalEquals(SystemEntryInfo info1, SystemEntryInfo info2)
            {
                if (ReferenceEquals(info1, info2))
                    return true;

                if (info1 == null || info2 == null)
                    return false;

                if (info1.Name == info2.Name)
                {
                    var extended1 = info1 as IExtendedFileEntry;
                    var extended2 = info2 as IExtendedFileEntry;
                    // Size and time count only when both sides carry them. A plain file compared
                    // with an extended one of the same name is equal, so the relation is not
                    // transitive.
                    if (extended1 != null && extended2 != null)
                    {
                        if (extended1.Size != extended2.Size || extended1.LastModifiedDate != extended2.LastModifiedDate)
                            return false;
                    }

                    return true;
                }

                return false;
            }
        }
    }
}
