/*
 * Contract for source providers that can replace a file's contents with the given bytes.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    public interface IUpdatingProvider
    {
        void UpdateFileContents(string filePath, byte[] fileContents);
    }
}
