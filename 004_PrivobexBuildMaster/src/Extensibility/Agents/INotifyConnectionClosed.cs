/*
 * Disposable object that raises ConnectionClosed when its underlying connection ends.
 */
using System;

namespace Privobex.BuildMaster.Extensibility.Agents
{
    public interface INotifyConnectionClosed : IDisposable
    {
        event EventHandler ConnectionClosed;
    }
}
