/*
 * Abstract base for a user directory provider. Implementers list all users and group names, look
 * up one user by name, and list the members of a group as UserInfo.
 */
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Providers.Directory
{
    public abstract class DirectoryProviderBase : ProviderBase
    {
        /// <summary>
        /// Gets a list of all the users.
        /// </summary>
        public abstract IEnumerable<UserInfo> GetAllUsers();

        public abstract string[] GetAllGroupNames();

        public abstract UserInfo GetUser(string userName);

        public abstract IEnumerable<UserInfo> GetUsersInGroup(string groupName);
    }
}
