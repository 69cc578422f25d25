namespace Privobex.Extensibility
{
    /// <summary>
    /// An extension that the extensions manager found, with the outcome of loading it.
    /// </summary>
    public sealed class PrivobexExtension
    {
        public PrivobexExtension(ExtensionLoadResult loadResult)
        {
            this.LoadResult = loadResult;
        }

        public ExtensionLoadResult LoadResult { get; }
    }
}
