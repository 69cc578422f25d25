/*
 * Compares Key<T> wrappers by their inner values, using the supplied comparer or the default one.
 * This lets Lookup store and find any key, including null.
 */
namespace LinqBridge
{
    using System.Collections.Generic;

    internal sealed class KeyComparer<T> : IEqualityComparer<Key<T>>
    {
#region Private Fields

        private readonly IEqualityComparer<T> _innerComparer;

#endregion

#region Public Constructors

        public KeyComparer(IEqualityComparer<T> innerComparer)
        {
            _innerComparer = innerComparer ?? EqualityComparer<T>.Default;
        }

#endregion

#region Implementation of IEqualityComparer<Key<T>>

        public bool Equals(Key<T> x, Key<T> y)
        {
            return _innerComparer.Equals(x.Value, y.Value);
        }

        public int GetHashCode(Key<T> obj)
        {
            // A null value hashes to 0 without calling the inner comparer, so a custom comparer is
            // never asked to hash null.
            return obj.Value == null ? 0 : _innerComparer.GetHashCode(obj.Value);
        }

#endregion
    }
}
