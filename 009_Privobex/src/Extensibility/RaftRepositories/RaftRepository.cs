using System;

namespace Privobex.Extensibility.RaftRepositories
{
    /// <summary>
    /// A store of raft items that the host product opens for an extension; disposing it releases
    /// what the repository holds open.
    /// </summary>
    public abstract class RaftRepository : IDisposable
    {
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
