namespace Privobex.Extensibility.IssueSources
{
    /// <summary>
    /// Where the issues of an issue source are enumerated.
    /// </summary>
    public interface IIssueSourceEnumerationContext
    {
    }
}
