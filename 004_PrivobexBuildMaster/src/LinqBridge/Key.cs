/*
 * Wraps a value so that a null key can still be used as a dictionary key.
 */
namespace LinqBridge
{
    internal struct Key<T>
    {
        public Key(T value) : this() { Value = value; }
        public T Value { get; private set; }
    }
}
