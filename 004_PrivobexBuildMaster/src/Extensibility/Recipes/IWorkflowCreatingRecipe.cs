/*
 * Adds a workflow name and an array of int steps to the ids that the workflow recipe carries.
 */
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IWorkflowCreatingRecipe : IWorkflowRecipe, IApplicationRecipe
    {
        string WorkflowName { get; set; }
        int[] WorkflowSteps { get; set; }
    }
}
