/*
 * Represents a directory group as a principal identified solely by its name. Equality, hashing,
 * ToString and both IPrincipalInfo names all come from GroupName. The constructor rejects null, so
 * none of these can fail on a missing name.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Providers.UserDirectory
{
    public class GroupInfo : IEquatable<GroupInfo>, IPrincipalInfo
    {
        public GroupInfo(string groupName)
        {
            if (groupName == null)
                throw new ArgumentNullException(nameof(groupName));

            this.GroupName = groupName;
        }

        public string GroupName { get; private set; }

        string IPrincipalInfo.Name => this.GroupName;
        string IPrincipalInfo.DisplayName => this.GroupName;

        /// <summary>
        /// Comparing against a UserInfo yields false, because the cast produces null.
        /// </summary>
        bool IEquatable<IPrincipalInfo>.Equals(IPrincipalInfo other) => this.Equals(other as GroupInfo);
        public bool Equals(GroupInfo other)
        {
            if (other == null)
                return false;

            if ((object)other == this)
                return true;

            // The comparison is ordinal and case-sensitive, so "Admins" and "admins" are different
            // groups.
            return this.GroupName == other.GroupName;
        }

        public override bool Equals(object obj) => this.Equals(obj as GroupInfo);
        public override int GetHashCode() => this.GroupName.GetHashCode();

        public override string ToString() => this.GroupName;

        /// <summary>
        /// Checks the left side for null by reference, so the operator never recurses into itself.
        /// </summary>
        public static bool operator ==(GroupInfo group1, GroupInfo group2)
        {
            if ((object)group1 == null)
                return (object)group2 == null;

            return group1.Equals(group2);
        }
        public static bool operator !=(GroupInfo group1, GroupInfo group2)
        {
            if ((object)group1 == null)
                return (object)group2 != null;

            return !group1.Equals(group2);
        }
    }
}
