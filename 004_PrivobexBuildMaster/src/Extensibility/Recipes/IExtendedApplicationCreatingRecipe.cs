/*
 * Adds release and build number scheme strings to the application-creating recipe's name and
 * group.
 */
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IExtendedApplicationCreatingRecipe : IApplicationCreatingRecipe
    {
        string ReleaseNumberScheme { get; set; }
        string BuildNumberScheme { get; set; }
    }
}
