namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    /// <summary>
    /// Base class of the build importers that an extension supplies; a template names its importer
    /// through <see cref="BuildImporterTemplateBase{TImporter}"/>.
    /// </summary>
    public abstract class BuildImporterBase
    {
    }
}
