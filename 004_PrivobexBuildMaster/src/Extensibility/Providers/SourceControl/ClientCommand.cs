namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// A command of the source control client that a provider offers through
    /// <see cref="IClientCommandProvider.GetAvailableCommands"/>.
    /// </summary>
    public sealed class ClientCommand
    {
        public ClientCommand(string name, string description)
        {
            this.Name = name;
            this.Description = description;
        }

        public string Name { get; }
        public string Description { get; }
    }
}
