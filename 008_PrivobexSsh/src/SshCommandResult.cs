namespace Privobex.Ssh
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Contains the result of a one-time command execution.
    /// </summary>
    [Serializable]
    public sealed class SshCommandResult
    {
        /// <summary>
        /// The lists are wrapped, not copied; whoever built them must not change them afterwards.
        /// </summary>
        internal SshCommandResult(int exitCode, List<string> output, List<string> error)
        {
            this.ExitCode = exitCode;
            this.Output = output.AsReadOnly();
            this.Error = error.AsReadOnly();
        }

        /// <summary>
        /// Gets the exit code of the command.
        /// </summary>
        public int ExitCode { get; }
        /// <summary>
        /// Gets the standard output from the command.
        /// </summary>
        public ReadOnlyCollection<string> Output { get; }
        /// <summary>
        /// Gets the standard error from the command.
        /// </summary>
        public ReadOnlyCollection<string> Error { get; }
    }
}
