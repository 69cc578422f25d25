/*
 * Represents a directory user as a principal whose identity is the user name alone. The display
 * name and email address are carried along but ignored by equality and hashing.
 */
using System;
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Providers.UserDirectory
{
    public class UserInfo : IEquatable<UserInfo>, IPrincipalInfo
    {
        /// <summary>
        /// Shared empty array returned by the base Groups property, which subclasses may override
        /// to report memberships.
        /// </summary>
        private static readonly string[] EmptyGroups = new string[0];

        public UserInfo(string userName, string displayName, string emailAddress)
        {
            if (userName == null)
                throw new ArgumentNullException(nameof(userName));

            // Interning makes repeated user names share one string instance.
            this.UserName = string.Intern(userName);
            this.DisplayName = displayName;
            this.EmailAddress = emailAddress;
        }

        public string UserName { get; private set; }
        public string DisplayName { get; private set; }
        public string EmailAddress { get; private set; }
        public virtual IEnumerable<string> Groups => EmptyGroups;

        string IPrincipalInfo.Name => this.UserName;
        /// <summary>
        /// Falls back to the user name when the display name is null or empty.
        /// </summary>
        string IPrincipalInfo.DisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.DisplayName))
                    return this.DisplayName;

                return this.UserName;
            }
        }

        bool IEquatable<IPrincipalInfo>.Equals(IPrincipalInfo other) => this.Equals(other as UserInfo);
        public override string ToString() => this.UserName;
        public bool Equals(UserInfo other)
        {
            if (other == null)
                return false;

            if ((object)other == this)
                return true;

            // The comparison is ordinal and case-sensitive, so users "build" and "Build" differ,
            // while two objects for "build" with different emails are equal.
            return this.UserName == other.UserName;
        }
        public override bool Equals(object obj) => this.Equals(obj as UserInfo);
        public override int GetHashCode() => this.UserName.GetHashCode();

        /// <summary>
        /// Checks a null left side by reference, so this operator is not called again.
        /// </summary>
        public static bool operator ==(UserInfo user1, UserInfo user2)
        {
            if ((object)user1 == null)
                return (object)user2 == null;

            return user1.Equals(user2);
        }
        public static bool operator !=(UserInfo user1, UserInfo user2)
        {
            if ((object)user1 == null)
                return (object)user2 != null;

            return !user1.Equals(user2);
        }
    }
}
