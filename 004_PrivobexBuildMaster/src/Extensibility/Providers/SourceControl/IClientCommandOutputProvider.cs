namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// A source control provider that supports exporting raw client commands with the output to a file.
    /// </summary>
    public interface IClientCommandOutputProvider : IClientCommandProvider
    {
        /// <summary>
        /// Executes a command specified by name with the specified arguments and pipes output to the specified temporary file.
        /// </summary>
        /// <param name="commandName">Command name (can be a #local variable, such as #Command-CheckoutFile).</param>
        /// <param name="arguments">Command arguments (can contain #local variables).</param>
        /// <param name="outputFileName">Path to the temporary file to which the output be piped.</param>
        void ExecuteClientCommand(string commandName, string arguments, string outputFileName);
    }
}
