namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// A provider which supports multiple repositories.
    /// </summary>
    public interface IMultipleRepositoryProvider
    {
        /// <summary>
        /// Whether the repository editor is shown and which label it uses.
        /// </summary>
        bool DisplayEditor { get; }
        string LabelText { get; }
        SourceRepository[] Repositories { get; set; }
    }
}
