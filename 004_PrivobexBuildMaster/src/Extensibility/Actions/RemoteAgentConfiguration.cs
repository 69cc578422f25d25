using System;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    /// <summary>
    /// Wrapper class for root-level folder locations the execution engine needs in order to run
    /// </summary>
    [Serializable]
    public sealed class RemoteAgentConfiguration
    {
        /// <summary>
        /// Binary serialization records these fields by name, so renaming them breaks reading data
        /// serialized earlier.
        /// </summary>
        private string _TempDirectory;
        
        private string _SourceDirectory;
        private string _TargetDirectory;

        /// <summary>
        /// constructor for config class
        /// </summary>
        /// <param name="tempDir">Temporary directory</param>
        /// <param name="sourceDir">Source directory as set in the server configuration</param>
        /// <param name="targetDir">Target directory as set in the server configuration</param>
        public RemoteAgentConfiguration(string tempDir, string sourceDir, string targetDir)
        {
            this._TempDirectory = tempDir;
            this._SourceDirectory = sourceDir;
            this._TargetDirectory = targetDir;
        }

        /// <summary>
        /// Can be set after construction, like TargetDirectory; SourceDirectory keeps its
        /// constructor value.
        /// </summary>
        public string TempDirectory
        {
            get { return _TempDirectory; }
            set { _TempDirectory = value; }
        }

        public string SourceDirectory
        {
            get { return _SourceDirectory; }
        }
        public string TargetDirectory
        {
            get { return _TargetDirectory; }
            set { _TargetDirectory = value; }
        }
    }
}
