using System;
using System.Collections.Generic;
using System.Linq;

namespace Privobex.Extensibility.UserDirectories
{
    /// <summary>
    /// A user whose groups are known when it is made; names compare ignoring case.
    /// </summary>
    public class BasicUserInfo : IUserDirectoryUser
    {
        private readonly HashSet<string> groups;

        public BasicUserInfo(string name, string displayName, string emailAddress)
            : this(name, displayName, emailAddress, null)
        {
        }
        public BasicUserInfo(string name, string displayName, string emailAddress, IEnumerable<string> groups)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            this.Name = name;
            this.DisplayName = displayName;
            this.EmailAddress = emailAddress;
            this.groups = new HashSet<string>(groups ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
        }

        public string Name { get; }
        public string DisplayName { get; }
        public string EmailAddress { get; }
        public string PasswordChangeUrl { get; protected set; }

        public virtual bool IsMemberOfGroup(string groupName) => this.groups.Contains(groupName);

        public bool Equals(IUserDirectoryUser other) => this.Equals((IUserDirectoryPrincipal)other);
        public bool Equals(IUserDirectoryPrincipal other) => other is IUserDirectoryUser && string.Equals(this.Name, other.Name, StringComparison.OrdinalIgnoreCase);
        public override bool Equals(object obj) => this.Equals(obj as IUserDirectoryPrincipal);
        public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(this.Name);
        public override string ToString() => this.Name;
    }
}
