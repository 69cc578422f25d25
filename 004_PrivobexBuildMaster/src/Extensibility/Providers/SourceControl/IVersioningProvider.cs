/*
 * Contract to apply a label to a source path, and to get the labeled content into a target path.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    public interface IVersioningProvider
    {
        void ApplyLabel(string label, string sourcePath);
        void GetLabeled(string label, string sourcePath, string targetPath);
    }

}
