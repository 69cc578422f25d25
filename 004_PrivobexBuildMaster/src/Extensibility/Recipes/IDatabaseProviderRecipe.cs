/*
 * Recipe contract carrying a settable database provider id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IDatabaseProviderRecipe
    {
        int DatabaseProviderId { get; set; }
    }
}
