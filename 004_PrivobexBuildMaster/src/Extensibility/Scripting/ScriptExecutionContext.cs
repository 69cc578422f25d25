using System.Collections.Generic;
using Privobex.BuildMaster.Extensibility.Agents;

namespace Privobex.BuildMaster.Extensibility.Scripting
{
    /// <summary>
    /// What a script type needs to run one script: its text or file, the values of its variables
    /// and parameters, and the agent and directories to run it in.
    /// </summary>
    public sealed class ScriptExecutionContext
    {
        public ScriptExecutionContext(byte[] scriptData, IDictionary<string, string> variables, IDictionary<string, string> parameters)
        {
            this.ScriptData = scriptData;
            this.Variables = variables;
            this.Parameters = parameters;
        }
        public ScriptExecutionContext(string fileName, IDictionary<string, string> variables, IDictionary<string, string> parameters)
        {
            this.FileName = fileName;
            this.Variables = variables;
            this.Parameters = parameters;
        }

        /// <summary>
        /// Gets the script itself, or null when it is run from <see cref="FileName"/>.
        /// </summary>
        public byte[] ScriptData { get; }
        /// <summary>
        /// Gets the path of the script on the agent, or null when <see cref="ScriptData"/> holds it.
        /// </summary>
        public string FileName { get; }
        public IDictionary<string, string> Variables { get; }
        public IDictionary<string, string> Parameters { get; }

        public BuildMasterAgent Agent { get; set; }
        public string TempDirectory { get; set; }
        public string WorkingDirectory { get; set; }
    }
}
