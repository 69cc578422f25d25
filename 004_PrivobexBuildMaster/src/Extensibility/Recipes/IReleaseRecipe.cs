using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    /// <summary>
    /// Provides an interface for a release entity recipe.
    /// </summary>
    public interface IReleaseRecipe : IApplicationRecipe
    {
        /// <summary>
        /// The release number is a string, not a number.
        /// </summary>
        string ReleaseNumber { get; set; }
    }
}
