using System;
using System.Linq;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// Helpers shared across BuildMaster; more of them are nested classes in the other Util.*.cs files.
    /// </summary>
    public static partial class Util
    {
        /// <summary>
        /// Returns the first argument that is not null, or null if there is none.
        /// </summary>
        public static T Coalesce<T>(params T[] values) where T : class
        {
            return values.FirstOrDefault(v => v != null);
        }

        /// <summary>
        /// Returns the text of the first argument that is neither null, DBNull nor empty text, or
        /// null if there is none.
        /// </summary>
        public static string CoalesceStr(params object[] values)
        {
            foreach (var value in values)
            {
                var text = value == null || value is DBNull ? null : value.ToString();
                if (!string.IsNullOrEmpty(text))
                    return text;
            }

            return null;
        }

        /// <summary>
        /// Joins the arguments, or returns an empty string when any of them is null or empty.
        /// </summary>
        public static string ConcatNE(params string[] values)
        {
            return values.Any(string.IsNullOrEmpty) ? string.Empty : string.Concat(values);
        }

        /// <summary>
        /// Compares <paramref name="value"/> with each search value of the search/result pairs in
        /// <paramref name="args"/> and returns the result of the first match; with no match it
        /// returns the trailing default argument, or the default of <typeparamref name="T"/>.
        /// </summary>
        public static T Decode<T>(object value, params object[] args)
        {
            int i = 0;
            for (; i + 1 < args.Length; i += 2)
            {
                if (Equals(value, args[i]))
                    return (T)args[i + 1];
            }

            return i < args.Length ? (T)args[i] : default(T);
        }
    }
}
