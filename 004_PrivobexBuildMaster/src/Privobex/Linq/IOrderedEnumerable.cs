namespace Privobex.Linq
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a sorted sequence. 
    /// </summary>
    /// 
    /// <typeparam name="TElement">
    /// The type of the elements of the sequence.
    /// </typeparam>

    public interface IOrderedEnumerable<TElement> : IEnumerable<TElement>
    {
        /// <summary>
        /// Performs a subsequent ordering of the elements in a sequence according to a key. 
        /// </summary>
        /// 
        /// <returns>
        /// An <see cref="IOrderedEnumerable{TElement}"/> 
        /// whose elements are sorted according to a key.
        /// </returns>
        /// 
        /// <param name="keySelector">
        /// A function to extract a key from each element.
        /// </param>
        /// 
        /// <param name="comparer">
        /// An <see cref="IComparer{TKey}"/> to compare keys.
        /// </param>
        /// 
        /// <param name="descending">
        /// <c>true</c> to sort the elements in descending order; <c>false</c> to sort the elements in ascending order.
        /// </param>
        /// 
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="keySelector"/> is <c>null</c>.
        /// </exception>

        IOrderedEnumerable<TElement> CreateOrderedEnumerable<TKey>(Func<TElement, TKey> keySelector, IComparer<TKey> comparer, bool descending);
    }
}
