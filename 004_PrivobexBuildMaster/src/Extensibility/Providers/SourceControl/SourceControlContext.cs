namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Describes the repository and workspace that a source control operation works on; a provider
    /// creates its own through <see cref="SourceControlProviderBase.CreateSourceControlContext"/>.
    /// </summary>
    public abstract class SourceControlContext
    {
    }
}
