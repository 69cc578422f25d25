using System;
using System.Collections.Generic;
using System.Linq;
using Privobex.Diagnostics;
using Privobex.Serialization;

namespace Privobex.Extensibility.UserDirectories
{
    /// <summary>
    /// Represents a directory that can provide users and groups for authentication and authorization.
    /// </summary>
    [SlimSerializable]
    public abstract class UserDirectory : ILogger
    {
        protected UserDirectory()
        {
        }

        /// <summary>
        /// Occurs when the directory logs a message.
        /// </summary>
        public event EventHandler<LogMessageEventArgs> MessageLogged;

        /// <summary>
        /// Returns null when there is no such user.
        /// </summary>
        public virtual IUserDirectoryUser TryGetUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
                throw new ArgumentNullException(nameof(userName));

            return this.TryGetPrincipal(userName) as IUserDirectoryUser;
        }
        /// <summary>
        /// Returns null when there is no such group.
        /// </summary>
        public virtual IUserDirectoryGroup TryGetGroup(string groupName)
        {
            if (string.IsNullOrEmpty(groupName))
                throw new ArgumentNullException(nameof(groupName));

            return this.TryGetPrincipal(groupName) as IUserDirectoryGroup;
        }
        /// <summary>
        /// Returns null when the user is not found or the password does not match.
        /// </summary>
        public abstract IUserDirectoryUser TryGetAndValidateUser(string userName, string password);
        public abstract IUserDirectoryPrincipal TryGetPrincipal(string principalName);
        /// <summary>
        /// Returns null when the group is not found.
        /// </summary>
        public abstract IEnumerable<IUserDirectoryUser> GetGroupMembers(string groupName);
        public abstract IEnumerable<IUserDirectoryPrincipal> FindPrincipals(string searchTerm);
        public virtual IEnumerable<IUserDirectoryUser> FindUsers(string searchTerm) => this.FindPrincipals(searchTerm).OfType<IUserDirectoryUser>();
        public virtual IEnumerable<IUserDirectoryGroup> FindGroups(string searchTerm) => this.FindPrincipals(searchTerm).OfType<IUserDirectoryGroup>();

        public void Log(MessageLevel logLevel, string message)
        {
            if (!string.IsNullOrEmpty(message))
                this.MessageLogged?.Invoke(this, new LogMessageEventArgs(logLevel, message));
        }
    }
}
