/*
 * Lets an implementer supply its own build number string.
 */
namespace Privobex.BuildMaster.Extensibility.BuildImporters
{
    public interface ICustomBuildNumberProvider
    {
        string BuildNumber { get; }
    }
}
