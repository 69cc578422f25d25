using System;
using System.Globalization;

namespace Privobex.ConsoleUtilities
{
    /// <summary>
    /// A named argument of a console program with a default value of type T.
    /// </summary>
    public sealed class ConsoleArgument<T> : ConsoleArgument
    {
        private readonly T defaultValue;

        public ConsoleArgument(string name, string description, T defaultValue)
            : base(name, description)
        {
            this.defaultValue = defaultValue;
        }

        public override string DefaultValue
        {
            get { return Convert.ToString(this.defaultValue, CultureInfo.InvariantCulture); }
        }
    }
}
