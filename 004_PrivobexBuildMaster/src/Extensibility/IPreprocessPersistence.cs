/*
 * Two parameterless hooks, named for the points before and after variables are replaced.
 */
namespace Privobex.BuildMaster.Extensibility
{
    [Undisclosed]
    public interface IPreprocessPersistence
    {
        void BeforeVariablesReplaced();
        void AfterVariablesReplaced();
    }
}
