/*
 * Narrows a workflow recipe to one step, identified by its sequence number.
 */
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IWorkflowStepRecipe : IWorkflowRecipe
    {
        int StepSequence { get; set; }
    }
}
