namespace Privobex.BuildMaster.Extensibility.Configurations
{
    /// <summary>
    /// An object preconfigured by a configuration template.
    /// </summary>
    /// <typeparam name="TConfig">The type of the template.</typeparam>
    public interface ITemplateContainer<TConfig> where TConfig : PersistedConfiguration, new()
    {
        TConfig Template { get; set; }
    }
}
