/*
 * Recipe contract carrying a settable issue tracking provider id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IIssueTrackingProviderRecipe
    {
        int IssueTrackingProviderId { get; set; }
    }
}
