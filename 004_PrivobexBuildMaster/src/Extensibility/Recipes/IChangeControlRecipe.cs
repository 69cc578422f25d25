/*
 * Recipe contract carrying a settable change control id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IChangeControlRecipe
    {
        int ChangeControlId { get; set; }
    }
}
