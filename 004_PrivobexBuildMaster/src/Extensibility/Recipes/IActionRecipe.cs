/*
 * Action-group recipe narrowed further to one action by its sequence number.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IActionRecipe : IActionGroupRecipe, IApplicationRecipe
    {
        int ActionSequence { get; set; }
    }
}
