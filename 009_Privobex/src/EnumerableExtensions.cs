using System;
using System.Collections.Generic;

namespace Privobex
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Returns the items in a SortedList by the key of each; a repeated key throws.
        /// </summary>
        public static SortedList<TKey, TSource> ToSortedList<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            return source.ToSortedList(keySelector, item => item);
        }

        /// <summary>
        /// Returns a value of each item in a SortedList by the key of each; a repeated key throws.
        /// </summary>
        public static SortedList<TKey, TValue> ToSortedList<TSource, TKey, TValue>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TValue> valueSelector)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            var list = new SortedList<TKey, TValue>();
            foreach (var item in source)
                list.Add(keySelector(item), valueSelector(item));

            return list;
        }
    }
}
