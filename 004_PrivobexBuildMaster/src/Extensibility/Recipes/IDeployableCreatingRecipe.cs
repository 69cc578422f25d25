/*
 * Application recipe that also holds deployables as a dictionary from int keys to string values.
 */
using System.Collections.Generic;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IDeployableCreatingRecipe : IApplicationCreatingRecipe, IApplicationRecipe
    {
        IDictionary<int, string> Deployables { get; set; }
    }
}
