/*
 * Sorts lazily, in the style of OrderBy and ThenBy. Each level keeps a composer. Given the item
 * array and the comparer for the levels below it, the composer computes this level's keys once,
 * then hands a wrapped comparer to its parent's composer. CreateOrderedEnumerable adds a level
 * whose parent is the current composer. GetEnumerator copies the source, builds the full chain
 * starting from original-index order, and sorts.
 */
namespace LinqBridge
{
    using System.Collections;
    using System.Collections.Generic;
    using Privobex;

    using Privobex.Linq;

    internal sealed class OrderedEnumerable<T, K> : IOrderedEnumerable<T>
    {
        private readonly IEnumerable<T> _source;
        private readonly Privobex.Func<T[], IComparer<int>, IComparer<int>> _comparerComposer;

        public OrderedEnumerable(
            IEnumerable<T> source,
            Privobex.Func<T, K> keySelector, IComparer<K> comparer, bool descending)
            : this(source, (items, next) => next, keySelector, comparer, descending)
        {
        }

        private OrderedEnumerable(
            IEnumerable<T> source,
            Privobex.Func<T[], IComparer<int>, IComparer<int>> parent,
            Privobex.Func<T, K> keySelector, IComparer<K> comparer, bool descending)
        {
            if (source == null)
                throw new System.ArgumentNullException("source");
            if (keySelector == null)
                throw new System.ArgumentNullException("keySelector");

            _source = source;
            comparer = comparer ?? Comparer<K>.Default;
            // Multiplying by -1 reverses key order for a descending level. Ties passed on to next
            // keep their own direction.
            var direction = descending ? -1 : +1;

            _comparerComposer = (items, next) =>
            {
                var keys = new K[items.Length];
                // Keys are computed once per element per enumeration, not once per comparison.
                for (var i = 0; i < items.Length; i++)
                    keys[i] = keySelector(items[i]);

                // The parent wraps this comparer, so parent keys decide first. For example, with
                // OrderBy(a).ThenBy(b), the order is settled by a, then by b, then by original
                // index.
                return parent(items, new DelegatingComparer<int>((i, j) =>
                {
                    var order = direction * comparer.Compare(keys[i], keys[j]);
                    // Ties fall through to next and end at i.CompareTo(j), so equal items keep
                    // their source order.
                    return order == 0 ? next.Compare(i, j) : order;
                }));
            };
        }

        public IOrderedEnumerable<T> CreateOrderedEnumerable<KK>(Privobex.Func<T, KK> keySelector, IComparer<KK> comparer, bool descending)
        {
            return new OrderedEnumerable<T, KK>(_source, _comparerComposer, keySelector, comparer, descending);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // A new snapshot is taken on each enumeration, so changes to the source between
            // enumerations are picked up.
            var items = _source.ToArray();

            var comparer = _comparerComposer(items, new DelegatingComparer<int>((i, j) => i.CompareTo(j)));

            // NOTE: Array.Sort is not a stable sort so we add array index
            // as an additional sort key to preserve order (stability) of items that
            // compare equal.

            var indexes = new int[items.Length];
            for (var index = 0; index < indexes.Length; index++)
                indexes[index] = index;

            // This sorts the index array and moves items in step. The comparer receives original
            // positions, which stay valid indexes into keys.
            System.Array.Sort(indexes, items, comparer);
            // The copied array is now in sorted order.
            return ((System.Collections.Generic.IEnumerable<T>)items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
