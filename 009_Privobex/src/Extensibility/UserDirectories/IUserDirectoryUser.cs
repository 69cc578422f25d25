using System;

namespace Privobex.Extensibility.UserDirectories
{
    /// <summary>
    /// A user of a user directory.
    /// </summary>
    public interface IUserDirectoryUser : IUserDirectoryPrincipal, IEquatable<IUserDirectoryUser>
    {
        string DisplayName { get; }
        string EmailAddress { get; }

        bool IsMemberOfGroup(string groupName);
    }
}
