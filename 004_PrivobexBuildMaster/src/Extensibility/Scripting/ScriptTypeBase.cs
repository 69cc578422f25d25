namespace Privobex.BuildMaster.Extensibility.Scripting
{
    /// <summary>
    /// Base class of the script types (batch, PowerShell, ...) that an extension supplies; a new
    /// instance runs each script.
    /// </summary>
    public abstract class ScriptTypeBase
    {
        /// <summary>
        /// Returns the script to run; the caller starts it, waits for it and disposes it.
        /// </summary>
        public abstract IActiveScript ExecuteScript(ScriptExecutionContext context);
    }
}
