/*
 * Recipe contract carrying a settable database change script id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IDatabaseChangeScriptRecipe
    {
        int DatabaseChangeScriptId { get; set; }
    }
}
