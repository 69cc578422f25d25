using System;
using System.Linq;

namespace Privobex.ConsoleUtilities
{
    /// <summary>
    /// Base of a console program: the first argument names the action to run, the others are
    /// named arguments given as /name=value.
    /// </summary>
    public abstract class ConsoleApplicationBase
    {
        private ConsoleArgument[] arguments;

        protected abstract ConsoleAction[] GetActions();
        protected abstract ConsoleArgument[] GetArguments();
        protected abstract void WriteHeader();

        /// <summary>
        /// Writes the header, then runs the action named by args[0] and returns its exit code;
        /// a missing or unknown action or argument writes the usage and returns 1.
        /// </summary>
        public int Run(string[] args)
        {
            this.WriteHeader();

            var actions = this.GetActions();
            var action = args.Length > 0 ? actions.FirstOrDefault(a => string.Equals(a.Name, args[0], StringComparison.OrdinalIgnoreCase)) : null;
            if (action == null)
            {
                this.WriteUsage(actions);
                return 1;
            }

            foreach (var arg in args.Skip(1))
            {
                int separator = arg.IndexOf('=');
                var argument = arg.StartsWith("/") && separator > 1 ? this.FindArgument(arg.Substring(1, separator - 1)) : null;
                if (argument == null)
                {
                    Console.Error.WriteLine("Unknown argument: {0}", arg);
                    this.WriteUsage(actions);
                    return 1;
                }

                argument.SetValue(arg.Substring(separator + 1));
            }

            return action.Execute();
        }

        /// <summary>
        /// Returns the argument of the given name.
        /// </summary>
        protected ConsoleArgument Args(string name)
        {
            var argument = this.FindArgument(name);
            if (argument == null)
                throw new ArgumentException("Unknown argument: " + name, "name");

            return argument;
        }

        private ConsoleArgument[] Arguments
        {
            get { return this.arguments ?? (this.arguments = this.GetArguments()); }
        }

        private ConsoleArgument FindArgument(string name)
        {
            return this.Arguments.FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        private void WriteUsage(ConsoleAction[] actions)
        {
            Console.WriteLine();
            Console.WriteLine("Usage: {0} action [/argument=value ...]", AppDomain.CurrentDomain.FriendlyName);
            Console.WriteLine();
            Console.WriteLine("Actions:");
            foreach (var action in actions)
                Console.WriteLine("  {0,-10} {1}", action.Name, action.Description);

            Console.WriteLine();
            Console.WriteLine("Arguments:");
            foreach (var argument in this.Arguments)
                Console.WriteLine("  /{0,-9} {1} (default: {2})", argument.Name, argument.Description, argument.DefaultValue);
        }
    }
}
