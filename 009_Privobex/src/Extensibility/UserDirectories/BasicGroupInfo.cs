using System;

namespace Privobex.Extensibility.UserDirectories
{
    /// <summary>
    /// A group known by its name; names compare ignoring case.
    /// </summary>
    public class BasicGroupInfo : IUserDirectoryGroup
    {
        public BasicGroupInfo(string name)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            this.Name = name;
        }

        public string Name { get; }

        public bool Equals(IUserDirectoryPrincipal other) => other is IUserDirectoryGroup && string.Equals(this.Name, other.Name, StringComparison.OrdinalIgnoreCase);
        public override bool Equals(object obj) => this.Equals(obj as IUserDirectoryPrincipal);
        public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(this.Name);
        public override string ToString() => this.Name;
    }
}
