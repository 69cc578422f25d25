using System;
using System.Data.Common;

namespace Privobex.Data
{
    /// <summary>
    /// The open reader of a procedure that returns several result sets; disposing it closes the
    /// reader.
    /// </summary>
    public sealed class DbDataResult : IDisposable
    {
        public DbDataResult(DbDataReader reader)
        {
            this.Reader = reader;
        }

        public DbDataReader Reader { get; }

        public void Dispose() => this.Reader.Dispose();
    }
}
