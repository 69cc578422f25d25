/*
 * Recipe contract carrying a settable execution id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IExecutionRecipe
    {
        int ExecutionId { get; set; }
    }
}
