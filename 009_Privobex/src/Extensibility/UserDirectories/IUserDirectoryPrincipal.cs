using System;

namespace Privobex.Extensibility.UserDirectories
{
    /// <summary>
    /// A user or group of a user directory.
    /// </summary>
    public interface IUserDirectoryPrincipal : IEquatable<IUserDirectoryPrincipal>
    {
        string Name { get; }
    }
}
