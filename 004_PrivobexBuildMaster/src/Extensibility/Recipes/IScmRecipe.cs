using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Files;
using Privobex.BuildMaster.Extensibility.Providers.SourceControl;
using Privobex.BuildMaster.Web;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    /// <summary>
    /// Provides a recipe interface for managing application source control providers and paths.
    /// </summary>
    public interface IScmRecipe
    {
        /// <summary>
        /// Gets or sets ID of the source control provider configured at this recipe's application.
        /// </summary>
        int ScmProviderId { get; set; }

        /// <summary>
        /// Gets or sets path into the source control repository which contains this recipe's application.
        /// </summary>
        string ScmPath { get; set; }
    }
}
