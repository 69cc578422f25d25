/*
 * Recipe contract carrying a settable configuration file id.
 */
namespace Privobex.BuildMaster.Extensibility.Recipes
{
    public interface IConfigurationFileRecipe
    {
        int ConfigurationFileId { get; set; }
    }
}
