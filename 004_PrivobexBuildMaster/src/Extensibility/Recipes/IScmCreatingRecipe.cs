using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Providers.SourceControl;
using Privobex.BuildMaster.Files;
using Privobex.BuildMaster.Web;

namespace Privobex.BuildMaster.Extensibility.Recipes
{
    /// <summary>
    /// Provides a recipe interface for managing application source control providers and paths.
    /// </summary> 
    public interface IScmCreatingRecipe : IScmRecipe
    {
        /// <summary>
        /// The provider is identified here by name, while the inherited ScmProviderId holds a
        /// numeric id. InstantiateSourceControlProvider returns a SourceControlProviderBase.
        /// </summary>
        string SourceControlProviderName { get; set; }
        SourceControlProviderBase InstantiateSourceControlProvider();
    }
}
