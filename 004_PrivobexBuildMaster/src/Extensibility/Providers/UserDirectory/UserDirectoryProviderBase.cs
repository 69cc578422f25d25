/*
 * Base class for user directory providers. Subclasses supply the user and group lookups, and the
 * base combines them into principal lookup and a mixed search. IsAvailable defaults to true, and
 * ValidateConnection defaults to doing nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Privobex.BuildMaster.Extensibility;

namespace Privobex.BuildMaster.Extensibility.Providers.UserDirectory
{
    public abstract class UserDirectoryProviderBase : ProviderBase
    {
        public abstract IEnumerable<UserInfo> FindUsers(string searchText);
        public abstract IEnumerable<GroupInfo> FindGroups(string searchText);
        public abstract UserInfo GetUser(string userName);
        public abstract UserInfo GetUser(string userName, string password);
        public abstract GroupInfo GetGroup(string groupName);
        public abstract IEnumerable<UserInfo> GetUsersInGroup(string groupName);

        /// <summary>
        /// Tries the user first, so a name that matches both a user and a group resolves to the
        /// user. Otherwise it returns whatever GetGroup returns.
        /// </summary>
        public virtual IPrincipalInfo GetPrincipal(string principalName)
        {
            if (string.IsNullOrEmpty(principalName))
                throw new ArgumentNullException(nameof(principalName));

            var user = this.GetUser(principalName);
            if (user != null)
                return user;

            return this.GetGroup(principalName);
        }
        /// <summary>
        /// Both finders are called immediately, but merging and sorting wait until the result is
        /// enumerated. Users sort by display name, or by user name when that is empty, and groups
        /// sort by group name.
        /// </summary>
        public virtual IEnumerable<IPrincipalInfo> FindUsersAndGroups(string searchText)
        {
            return this.FindUsers(searchText)
                .Cast<IPrincipalInfo>()
                .Concat(this.FindGroups(searchText))
                .OrderBy(p => p.DisplayName);
        }

        public override bool IsAvailable()
        {
            return true;
        }
        public override void ValidateConnection()
        {
        }

        public override string ToString()
        {
            return this.GetType().GetCustomAttribute<ProviderPropertiesAttribute>().Name;
        }
    }
}
