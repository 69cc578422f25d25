/*
 * Directory highlight for actions that passes a root directory, and optionally a path, straight to
 * the base class.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public sealed class DirectoryHilite : Extensibility.DirectoryHilite
    {
        public DirectoryHilite(string rootDirectory)
            : base(rootDirectory)
        {
        }
        public DirectoryHilite(string rootDirectory, string path)
            : base(rootDirectory, path)
        {
        }
    }
}
