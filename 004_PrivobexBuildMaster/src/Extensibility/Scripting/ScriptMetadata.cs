namespace Privobex.BuildMaster.Extensibility.Scripting
{
    /// <summary>
    /// What an <see cref="IScriptMetadataReader"/> reads from the text of a script.
    /// </summary>
    public sealed class ScriptMetadata
    {
    }
}
