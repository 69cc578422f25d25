/*
 * Lets callers reach the real object behind a generated proxy.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Proxies
{
    public interface ITransparentProxy
    {
        object ProxiedObject { get; }
    }
}
