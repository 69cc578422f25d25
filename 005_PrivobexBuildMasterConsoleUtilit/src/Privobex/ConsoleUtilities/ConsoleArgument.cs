namespace Privobex.ConsoleUtilities
{
    /// <summary>
    /// A named argument of a console program, given on the command line as /name=value.
    /// </summary>
    public abstract class ConsoleArgument
    {
        private string value;

        protected ConsoleArgument(string name, string description)
        {
            this.Name = name;
            this.Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// Gets the default value as text, shown in the usage and used when the argument is not given.
        /// </summary>
        public abstract string DefaultValue { get; }

        /// <summary>
        /// Returns the value given on the command line, or the default when it was not given.
        /// </summary>
        public string GetValue()
        {
            return this.value ?? this.DefaultValue;
        }

        internal void SetValue(string value)
        {
            this.value = value;
        }
    }
}
