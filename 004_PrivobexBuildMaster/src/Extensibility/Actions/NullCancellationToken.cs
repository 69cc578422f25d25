/*
 * Supplies a token that never reports or throws cancellation, for code that needs a token but has
 * nothing to cancel. Its wait handle is created lazily under a lock and is never signalled here.
 * Dispose closes it and clears the field, so a later read of WaitHandle builds a fresh one.
 */
using System;
using System.Threading;

namespace Privobex.BuildMaster.Extensibility.Actions
{
    internal sealed class NullCancellationToken : IActionCancellationToken, IDisposable
    {
        private ManualResetEvent waitHandle;
        private object handleLock = new object();

        public NullCancellationToken()
        {
        }

        public bool IsCancellationRequested
        {
            get
            {
                return false;
            }
        }
        public WaitHandle WaitHandle
        {
            get
            {
                lock (this.handleLock)
                {
                    if (this.waitHandle == null)
                        this.waitHandle = new ManualResetEvent(false);

                    return this.waitHandle;
                }
            }
        }

        public void ThrowIfCancellationRequested()
        {
        }

        public void Dispose()
        {
            lock (this.handleLock)
            {
                if (this.waitHandle != null)
                {
                    this.waitHandle.Close();
                    this.waitHandle = null;
                }
            }
        }
    }
}
