namespace Privobex.Linq
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents a collection of objects that have a common key.
    /// </summary>
    /// <typeparam name="TKey">
    /// The type of the key of the 
    /// <see cref="IGrouping{TKey, TElement}"/>.
    /// </typeparam>
    /// 
    /// <typeparam name="TElement">
    /// The type of the values in the 
    /// <see cref="IGrouping{TKey, TElement}"/>.
    /// </typeparam>

    public interface IGrouping<out TKey, TElement> : IEnumerable<TElement>
    {
        /// <summary>
        /// Gets the key of the <see cref="IGrouping{TKey, TElement}"/>.
        /// </summary>
        
        TKey Key { get; }
    }
}
