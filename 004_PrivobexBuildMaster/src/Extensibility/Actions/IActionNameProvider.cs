/*
 * Exposes a single action name string to callers.
 */
namespace Privobex.BuildMaster.Extensibility.Actions
{
    public interface IActionNameProvider
    {
        string ActionName { get; }
    }
}
