/*
 * Lookup keyed by Key<TKey> wrappers through KeyComparer, so a null key works. The dictionary
 * finds a grouping for a key, while the list records keys in the order Add received them for
 * enumeration. Add registers one whole grouping at a time.
 */
namespace Privobex.Linq
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal sealed class Lookup<TKey, TElement> : ILookup<TKey, TElement>
    {
        private readonly Dictionary<LinqBridge.Key<TKey>, IGrouping<TKey, TElement>> _map;
        private readonly List<LinqBridge.Key<TKey>> _orderedKeys;

        internal Lookup(IEqualityComparer<TKey> comparer)
        {
            _map = new Dictionary<LinqBridge.Key<TKey>, IGrouping<TKey, TElement>>(new LinqBridge.KeyComparer<TKey>(comparer));
            _orderedKeys = new List<LinqBridge.Key<TKey>>();
        }

        internal void Add(IGrouping<TKey, TElement> item)
        {
            var key = new LinqBridge.Key<TKey>(item.Key);
            // Dictionary.Add throws on a duplicate key before the list is touched, so the two
            // collections stay in step.
            _map.Add(key, item);
            _orderedKeys.Add(key);
        }

        internal IEnumerable<TElement> Find(TKey key)
        {
            IGrouping<TKey, TElement> items;
            // Returns null for a missing key, while the indexer returns an empty sequence.
            return _map.TryGetValue(new LinqBridge.Key<TKey>(key), out items) ? items : null;
        }

        public int Count
        {
            get { return _map.Count; }
        }

        public IEnumerable<TElement> this[TKey key]
        {
            get
            {
                IGrouping<TKey, TElement> items;
                return _map.TryGetValue(new LinqBridge.Key<TKey>(key), out items) ? items : Enumerable.Empty<TElement>();
            }
        }

        public bool Contains(TKey key)
        {
            return _map.ContainsKey(new LinqBridge.Key<TKey>(key));
        }

        public IEnumerable<TResult> ApplyResultSelector<TResult>(Privobex.Func<TKey, IEnumerable<TElement>, TResult> resultSelector)
        {
            // Because this is an iterator, the null check runs only when enumeration begins, not
            // when the method is called.
            if (resultSelector == null)
                throw new ArgumentNullException("resultSelector");

            // This walks the dictionary, so results follow its enumeration order, not the
            // insertion list that GetEnumerator uses.
            foreach (var pair in _map)
                yield return resultSelector(pair.Key.Value, pair.Value);
        }

        public IEnumerator<IGrouping<TKey, TElement>> GetEnumerator()
        {
            // Groupings come back in the order Add received them.
            foreach (var key in _orderedKeys)
                yield return _map[key];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
