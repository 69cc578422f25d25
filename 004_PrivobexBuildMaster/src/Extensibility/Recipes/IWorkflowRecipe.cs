/*
 * Adds a settable workflow id to the application recipe's id.
 */
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IWorkflowRecipe : IApplicationRecipe
    {
        int WorkflowId { get; set; }
    }
}
