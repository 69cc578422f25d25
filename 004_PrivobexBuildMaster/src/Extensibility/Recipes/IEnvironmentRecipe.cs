/*
 * Recipe contract carrying a settable environment id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IEnvironmentRecipe
    {
        int EnvironmentId { get; set; }
    }
}
