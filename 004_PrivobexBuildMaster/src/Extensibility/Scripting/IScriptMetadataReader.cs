/*
 * Reads a ScriptMetadata from a script's text reader.
 */
using System.IO;

namespace Privobex.BuildMaster.Extensibility.Scripting
{
    public interface IScriptMetadataReader
    {
        ScriptMetadata GetScriptMetadata(TextReader scriptText);
    }
}
