/*
 * Caches the result of a factory delegate for a limited time. The first read of Value runs the
 * factory under a lock, stores the result and starts a one-shot timer; when the timer fires it
 * calls Invalidate, which clears the value so the next read runs the factory again. Reads, fills
 * and invalidation share one lock, so concurrent readers wait for a single factory call instead of
 * each running it.
 */
using System;
using Privobex.ExecutionEngine.Variables;

namespace Privobex.BuildMaster
{
    internal sealed class LazyCached<T>
    {
        private readonly object syncLock = new object();
        private Func<T> valueFactory;
        private T currentValue;
        private bool hasValue;
        private System.Threading.Timer expirationTimer;

        public LazyCached(Func<T> valueFactory, TimeSpan cacheExpirationPeriod)
        {
            if (valueFactory == null)
                throw new ArgumentNullException(nameof(valueFactory));
            if (cacheExpirationPeriod < TimeSpan.FromSeconds(1))
                throw new ArgumentException("Cache expiration period must be at least one second.");

            this.valueFactory = valueFactory;
            this.CacheExpirationPeriod = cacheExpirationPeriod;
        }
        public LazyCached(Func<T> valueFactory)
            : this(valueFactory, TimeSpan.FromMinutes(5))
        {
        }

        public TimeSpan CacheExpirationPeriod { get; }
        public T Value => this.GetValue();

        public void Invalidate()
        {
            lock (this.syncLock)
            {
                this.expirationTimer?.Dispose();
                this.expirationTimer = null;
                this.hasValue = false;
                this.currentValue = default(T);
            }
        }

        private T GetValue()
        {
            lock (this.syncLock)
            {
                if (!this.hasValue)
                {
                    // If the factory throws, hasValue stays false and no timer starts, so the next
                    // read tries again.
                    this.currentValue = this.valueFactory();
                    this.hasValue = true;

                    this.expirationTimer?.Dispose();
                    // A period of -1 ms disables repeats, so the timer fires once, counted from
                    // when this fill finished.
                    this.expirationTimer = new System.Threading.Timer(
                        this.ExpirationTimerCallback,
                        null,
                        this.CacheExpirationPeriod,
                        TimeSpan.FromMilliseconds(-1)
                    );
                }

                return this.currentValue;
            }
        }
        private void ExpirationTimerCallback(object state)
        {
            this.Invalidate();
        }
    }
}
