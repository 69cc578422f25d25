/*
 * Recipe contract carrying a settable application group id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IApplicationGroupRecipe
    {
        int ApplicationGroupId { get; set; }
    }
}
