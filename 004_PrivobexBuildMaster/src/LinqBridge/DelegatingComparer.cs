/*
 * Adapts a two-argument comparison delegate to IComparer<T>. OrderedEnumerable uses it to build
 * index comparers from lambdas.
 */
namespace LinqBridge
{
    using System;
    using System.Collections.Generic;

    internal sealed class DelegatingComparer<T> : IComparer<T>
    {
#region Private Fields

        private readonly Privobex.Func<T, T, int> _comparer;

#endregion

#region Public Constructors

        public DelegatingComparer(Privobex.Func<T, T, int> comparer)
        {
            // A null delegate is rejected here, so Compare can call _comparer without a check.
            if (comparer == null) throw new ArgumentNullException("comparer");
            _comparer = comparer;
        }

#endregion

#region Implementation of IComparer<T>

        public int Compare(T x, T y)
        {
            return _comparer(x, y);
        }

#endregion
    }
}
