using System.Collections.Generic;

namespace Privobex.Agents
{
    /// <summary>
    /// Contains options for running a process on an agent.
    /// </summary>
    public class RemoteProcessStartInfo
    {
        /// <summary>
        /// Created once and never replaced, so callers add variables through the returned
        /// dictionary instead of assigning a new one.
        /// </summary>
        private Dictionary<string, string> environmentVariables = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the arguments to pass to the process.
        /// </summary>
        public string Arguments { get; set; }
        /// <summary>
        /// Gets a collection of environment variables for the process.
        /// </summary>
        public IDictionary<string, string> EnvironmentVariables => environmentVariables;
        /// <summary>
        /// Gets or sets the path of the file to execute.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Gets or sets the working directory for the process to start in.
        /// </summary>
        public string WorkingDirectory { get; set; }
        /// <summary>
        /// Gets or sets the name of the file to redirect output to.
        /// </summary>
        public string OutputFileName { get; set; }
    }
}
