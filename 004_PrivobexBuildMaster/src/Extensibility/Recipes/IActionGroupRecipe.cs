/*
 * Application recipe that also carries the id of an action group.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IActionGroupRecipe : IApplicationRecipe
    {
        int ActionGroupId { get; set; }
    }
}
