/*
 * Adds a name and a group, both strings, to the application id inherited from IApplicationRecipe.
 */
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IApplicationCreatingRecipe : IApplicationRecipe
    {
        string ApplicationName { get; set; }
        string ApplicationGroup { get; set; }
    }
}
