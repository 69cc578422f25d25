/*
 * Exposes the hash string of a file entry.
 */
namespace Privobex.BuildMaster.Files
{
    public interface IHashedFileEntry
    {
        string FileHash { get; }
    }
}
