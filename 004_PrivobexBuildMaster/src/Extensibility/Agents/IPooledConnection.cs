/*
 * Pairs a connection with an integer token; TConnection is covariant, so it may only be returned.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface IPooledConnection<out TConnection>
    {
        TConnection Connection { get; }
        int Token { get; }
    }
}
