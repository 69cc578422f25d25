namespace Privobex.Linq
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines an indexer, size property, and Boolean search method for 
    /// data structures that map keys to <see cref="IEnumerable{T}"/> 
    /// sequences of values.
    /// </summary>

    public interface ILookup<TKey, TElement> : IEnumerable<IGrouping<TKey, TElement>>
    {
        /// <summary>
        /// Determines whether a specified key is in the 
        /// <see cref="ILookup{TKey, TElement}"/>.
        /// </summary>
        ///
        /// <param name="key">
        /// The key to search for in the 
        /// <see cref="ILookup{TKey, TElement}"/>.
        /// </param>
        /// 
        /// <returns>
        /// true if <paramref name="key"/> is in the <see cref="ILookup{TKey, TElement}"/>; otherwise, false.
        /// </returns>

        bool Contains(TKey key);

        /// <summary>
        /// Gets the number of key/value collection pairs in the 
        /// <see cref="ILookup{TKey, TElement}"/>.
        /// </summary>
        /// 
        /// <returns>
        /// The number of key/value collection pairs in the 
        /// <see cref="ILookup{TKey, TElement}"/>.
        /// </returns>
        
        int Count { get; }
        
        /// <summary>
        /// Gets the <see cref="IEnumerable{T}"/> sequence of values 
        /// indexed by a specified key.
        /// </summary>

        IEnumerable<TElement> this[TKey key] { get; }
    }
}
