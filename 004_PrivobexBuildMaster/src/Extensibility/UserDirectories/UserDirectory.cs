using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Privobex.BuildMaster.Data;
using Privobex.Diagnostics;
using Privobex.Documentation;
using Privobex.Serialization;

namespace Privobex.BuildMaster.Extensibility.UserDirectories
{
    /// <summary>
    /// Represents a directory that can provide users and groups for BuildMaster's authentication and authorization.
    /// </summary>
    [SlimSerializable]
    public abstract class UserDirectory : ILogger
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserDirectory"/> class.
        /// </summary>
        protected UserDirectory()
        {
        }

        /// <summary>
        /// Represents an anonymous user of the directory.
        /// </summary>
        public static IUserDirectoryUser AnonymousUser { get; } = new BasicUserInfo("Anonymous", "Anonymous User");

        /// <summary>
        /// Occurs when a log message is produced in the custom authentication handler.
        /// </summary>
        public event EventHandler<LogMessageEventArgs> MessageLogged;

        /// <summary>
        /// Attempts to get a user from the directory.
        /// </summary>
        /// <param name="userName">Name of the user to retrieve.</param>
        /// <returns>
        /// Null if the user is not found; otherwise true.
        /// </returns>
        public virtual IUserDirectoryUser TryGetUser(string userName)
        {
            // Both null and empty names are rejected with ArgumentNullException; the lookup then
            // returns null when the principal found is not a user.
            if (string.IsNullOrEmpty(userName)) throw new ArgumentNullException(nameof(userName));
            return this.TryGetPrincipal(userName) as IUserDirectoryUser;
        }

        /// <summary>
        /// Attempts to get a group from the directory.
        /// </summary>
        /// <param name="groupName">Name of the group to retrieve.</param>
        /// <returns>
        /// Null if the group is not found; otherwise true.
        /// </returns>
        public virtual IUserDirectoryGroup TryGetGroup(string groupName)
        {
            // A principal with this name that is a user rather than a group yields null, not an
            // exception.
            if (string.IsNullOrEmpty(groupName)) throw new ArgumentNullException(nameof(groupName));
            return this.TryGetPrincipal(groupName) as IUserDirectoryGroup;
        }

        /// <summary>
        /// Attempts to validate username and password from the directory.
        /// </summary>
        /// <param name="userName">Name of the user to validate.</param>
        /// <param name="password">Password of the user to validate.</param>
        /// <returns>
        /// Null if the user is not found or if the user and password combination is invalid; otherwise true.
        /// </returns>
        public abstract IUserDirectoryUser TryGetAndValidateUser(string userName, string password);

        /// <summary>
        /// Attempts to get a user or group from the directory.
        /// </summary>
        /// <param name="principalName">The name of the principal to retrieve.</param>
        /// <returns>
        /// Null if the principal is not found; otherwise true.
        /// </returns>
        public abstract IUserDirectoryPrincipal TryGetPrincipal(string principalName);

        /// <summary>
        /// Returns all members of a group in the directory.
        /// </summary>
        /// <param name="groupName">The group to retrieve the members of.</param>
        /// <returns>
        /// An enumerable sequence of authenticated users that are members of the group; otherwise null if the group is not found.
        /// </returns>
        public abstract IEnumerable<IUserDirectoryUser> GetGroupMembers(string groupName);

        /// <summary>
        /// Searches for users or groups that match the criteria.
        /// </summary>
        /// <param name="searchTerm">Search term to use in the search operation.</param>
        /// <returns>
        /// The users or groups that match the search criteria.
        /// </returns>
        public abstract IEnumerable<IUserDirectoryPrincipal> FindPrincipals(string searchTerm);

        /// <summary>
        /// Searches for users that match the criteria.
        /// </summary>
        /// <param name="searchTerm">Search term to use in the search operation.</param>
        /// <returns>
        /// The users that match the search criteria.
        /// </returns>
        public virtual IEnumerable<IUserDirectoryUser> FindUsers(string searchTerm) => this.FindPrincipals(searchTerm).OfType<IUserDirectoryUser>();

        /// <summary>
        /// Searches for groups that match the criteria.
        /// </summary>
        /// <param name="searchTerm">Search term to use in the search operation.</param>
        /// <returns>
        /// The groups that match the search criteria.
        /// </returns>
        public virtual IEnumerable<IUserDirectoryGroup> FindGroups(string searchTerm) => this.FindPrincipals(searchTerm).OfType<IUserDirectoryGroup>();

        /// <summary>
        /// Attempts to parse a safe logon user string and returns the correct <see cref="IUserDirectoryUser" /> if successful.
        /// </summary>
        /// <param name="logonUser">The string to parse, such as UNC or up-level logon user names.</param>
        /// <returns>If successful, a valid user directory user. Otherwise, returns null.</returns>
        /// <remarks>%n indicates a new line in the string when returned in the UI when called from the custom auth logon dialog.</remarks>
        public virtual IUserDirectoryUser TryParseLogonUser(string logonUser)
        {
            // The base implementation recognises no logon format, so after the argument check it
            // always returns null. Overrides supply the parsing.
            if (string.IsNullOrEmpty(logonUser))
                throw new ArgumentNullException(nameof(logonUser));

            return null;
        }

        /// <summary>
        /// Creates a new instance of the user directory matching the specified ID.
        /// </summary>
        /// <param name="userDirectoryId">The user directory ID in the database.</param>
        /// <returns>Create user directory instance.</returns>
        public static UserDirectory Create(int userDirectoryId)
        {
            // Throws ArgumentException when no directory row has this ID, rather than returning
            // null.
            var entity = new DB.Context(false)
                .UserDirectories_GetDirectories()
                .Where(d => d.UserDirectory_Id == userDirectoryId)
                .FirstOrDefault()
                ?? throw new ArgumentException("User directory (ID=" + userDirectoryId + ") was not found.");
            return Create(entity);
        }

        /// <summary>
        /// Creates a new instance of the user directory based on the persisted <see cref="Data.Tables.UserDirectories"/> instance.
        /// </summary>
        /// <param name="directoryInfo">User directory database entity.</param>
        /// <returns>User directory instance based on the information passed in <paramref name="directoryInfo"/>.</returns>
        public static UserDirectory Create(Data.Tables.UserDirectories directoryInfo)
        {
            if (directoryInfo == null)
                throw new ArgumentNullException(nameof(directoryInfo));

            // The configuration column holds the serialized directory. Its concrete type decides
            // which subclass is returned, and the cast throws if that type is not a UserDirectory.
            var persistedDirectory = Persistence.DeserializeFromPersistedObjectXml(directoryInfo.UserDirectory_Configuration);
            var userDirectory = (UserDirectory)persistedDirectory;
            return userDirectory;
        }

        /// <summary>
        /// Returns a <see cref="RichDescription"/> object that represents the user directory
        /// </summary>
        /// <returns>A <see cref="RichDescription"/> object that represents the user directory</returns>
        public virtual RichDescription GetDescription()
        {
            var type = this.GetType();
            var s = type.GetCustomAttribute<DescriptionAttribute>()?.Description;
            if (s == null)
            {
                // Fallback order: DescriptionAttribute, then DisplayNameAttribute, then a
                // UserDirectoryBase description, and finally the type name.
                s = type.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName
                    ?? (this as UserDirectoryBase)?.GetDescription()
                    ?? type.Name;
            }

            return new RichDescription(new UnprocessedText(s));
        }

        /// <summary>
        /// Logs the specified message.
        /// </summary>
        /// <param name="logLevel">Log level to log the message at.</param>
        /// <param name="message">Message to log.</param>
        public void Log(MessageLevel logLevel, string message)
        {
            // Null or empty messages are dropped, and nothing happens when no handler is attached.
            if (!string.IsNullOrEmpty(message))
                this.MessageLogged?.Invoke(this, new LogMessageEventArgs(logLevel, message));
        }
    }
}
