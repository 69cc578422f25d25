/*
 * Adapts .NET's count-based List and String methods to JavaScript-style splice and Java-style
 * begin/end substring semantics.
 */
using System.Collections.Generic;

namespace DiffMatchPatchInternal
{
    /** @pjtargeted.exclude Compatibility class that exposes polyfill extension methods
     */
    internal static class CompatibilityExtensions
    {
        public static System.Collections.Generic.List<T> Splice<T>(
            this System.Collections.Generic.List<T> input,
            int start,
            int count,
            params T[] objects)
        {
            // The removed items are copied out first so they can be returned after the list
            // changes.
            System.Collections.Generic.List<T> deletedRange = input.GetRange(start, count);
            input.RemoveRange(start, count);
            input.InsertRange(start, objects);
            return deletedRange;
        }

        public static string JavaSubstring(this string s, int begin, int end)
        {
            // The end index is exclusive, so begin 2, end 5 becomes Substring(2, 3).
            return s.Substring(begin, end - begin);
        }
    }
}
