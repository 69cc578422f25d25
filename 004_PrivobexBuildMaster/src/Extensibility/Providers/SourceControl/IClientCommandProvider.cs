using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// A source control provider that supports exporting raw client commands.
    /// </summary>
    public interface IClientCommandProvider
    {
        /// <summary>
        /// Lists the raw client commands the provider exposes.
        /// </summary>
        IEnumerable<ClientCommand> GetAvailableCommands();

        /// <summary>
        /// Gets a value indicating if the provider supports command-specific help information
        /// through the GetClientCommandHelp() method.
        /// </summary>
        bool SupportsCommandHelp { get; }

        /// <summary>
        /// Executes a command specified by name with the specified arguments and pipes output to the BuildMaster log.
        /// </summary>
        /// <param name="commandName">Command name (can be a #local variable, such as #Command-CheckoutFile).</param>
        /// <param name="arguments">Command arguments (can contain #local variables).</param>
        void ExecuteClientCommand(string commandName, string arguments);

        /// <summary>
        /// Gets help information about a command specified by name.
        /// </summary>
        /// <param name="commandName">Command name (can be a #local variable, such as #Command-CheckoutFile).</param>
        /// <returns>Help text.</returns>
        string GetClientCommandHelp(string commandName);

        /// <summary>
        /// Returns a string representation of the full client command.
        /// </summary>
        /// <remarks>
        /// The preview text should not include sensitive information such as passwords, and should be suitable for display.
        /// This method must execute without user intervention, so cannot prompt for passwords or other information.
        /// </remarks>
        string GetClientCommandPreview();
    }
}
