using System;

namespace Privobex.Extensibility
{
    /// <summary>
    /// Whether an extension's assembly loaded, and what went wrong if it did not.
    /// </summary>
    public sealed class ExtensionLoadResult
    {
        public ExtensionLoadResult(string assemblyPath, bool loaded, Exception[] loadExceptions)
        {
            this.AssemblyPath = assemblyPath;
            this.Loaded = loaded;
            this.LoadExceptions = loadExceptions;
        }

        public string AssemblyPath { get; }
        public bool Loaded { get; }
        public Exception[] LoadExceptions { get; }
    }
}
