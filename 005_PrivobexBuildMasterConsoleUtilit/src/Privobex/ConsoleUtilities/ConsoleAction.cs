using System;

namespace Privobex.ConsoleUtilities
{
    /// <summary>
    /// An action of a console program, chosen by its name as the first argument.
    /// </summary>
    public sealed class ConsoleAction
    {
        private readonly Func<int> execute;

        public ConsoleAction(string name, string description, Func<int> execute)
        {
            this.Name = name;
            this.Description = description;
            this.execute = execute;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }

        /// <summary>
        /// Runs the action and returns the program's exit code.
        /// </summary>
        public int Execute()
        {
            return this.execute();
        }
    }
}
