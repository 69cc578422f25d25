using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    /// <summary>
    /// Provides a recipe for creating dashboards.
    /// </summary>
    public interface IDashboardCreatingRecipe : IApplicationCreatingRecipe
    {
        /// <summary>
        /// Inherits the application name, group and id through IApplicationCreatingRecipe.
        /// </summary>
        void CreateDashboards();
    }
}
