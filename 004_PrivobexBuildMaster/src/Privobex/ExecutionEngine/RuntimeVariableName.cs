using System;
using System.Linq;

namespace Privobex.ExecutionEngine
{
    /// <summary>
    /// The name of a variable together with the kind of value it holds; names compare ignoring
    /// case, so $Name and $name are the same variable.
    /// </summary>
    public sealed class RuntimeVariableName : IEquatable<RuntimeVariableName>
    {
        public RuntimeVariableName(string name, RuntimeValueType type)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException(nameof(name));

            this.Name = name;
            this.Type = type;
        }

        public string Name { get; }
        public RuntimeValueType Type { get; }

        public bool Equals(RuntimeVariableName other)
        {
            if (ReferenceEquals(other, null))
                return false;

            return this.Type == other.Type && string.Equals(this.Name, other.Name, StringComparison.OrdinalIgnoreCase);
        }
        public override bool Equals(object obj) => this.Equals(obj as RuntimeVariableName);
        public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(this.Name) ^ (int)this.Type;
        /// <summary>
        /// The name as written in a processed string: $name, @name or %name, with braces around a
        /// name such as "my var" that holds other than letters, digits and underscores.
        /// </summary>
        public override string ToString()
        {
            var prefix = this.Type == RuntimeValueType.Vector ? "@" : this.Type == RuntimeValueType.Map ? "%" : "$";
            return this.Name.All(c => char.IsLetterOrDigit(c) || c == '_') ? prefix + this.Name : prefix + "{" + this.Name + "}";
        }
    }
}
