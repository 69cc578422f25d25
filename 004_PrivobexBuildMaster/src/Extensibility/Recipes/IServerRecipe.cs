/*
 * Recipe contract carrying a settable server id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IServerRecipe
    {
        int ServerId { get; set; }
    }
}
