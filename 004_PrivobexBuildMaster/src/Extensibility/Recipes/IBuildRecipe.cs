using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    /// <summary>
    /// Provides an interface for a build entity recipe.
    /// </summary>
    public interface IBuildRecipe : IReleaseRecipe
    {
        /// <summary>
        /// A build recipe also inherits ReleaseNumber and ApplicationId through IReleaseRecipe.
        /// </summary>
        int BuildNumber { get; set; }
    }
}
