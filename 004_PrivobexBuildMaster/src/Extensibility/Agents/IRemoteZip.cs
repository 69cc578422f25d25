/*
 * Creates a zip file from a source path and extracts a zip file into a target path, optionally
 * overwriting.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IRemoteZip
    {
        void CreateZipFile(string sourcePath, string targetFileName);
        void ExtractZipFile(string sourceFileName, string targetPath, bool overwrite);
    }
}
