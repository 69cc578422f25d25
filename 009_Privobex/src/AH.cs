using System;
using System.Collections.Generic;
using System.Globalization;

namespace Privobex
{
    /// <summary>
    /// Small value helpers: coalescing, null-if, parsing, array comparison and value switches.
    /// </summary>
    public static class AH
    {
        /// <summary>
        /// Returns the first argument that is neither null nor empty, or null if there is none.
        /// </summary>
        public static string CoalesceString(params string[] values)
        {
            foreach (var value in values)
            {
                if (!string.IsNullOrEmpty(value))
                    return value;
            }

            return null;
        }

        /// <summary>
        /// Returns null when <paramref name="value"/> equals <paramref name="nullValue"/>; otherwise the value.
        /// </summary>
        public static T? NullIf<T>(T value, T nullValue) where T : struct
        {
            return EqualityComparer<T>.Default.Equals(value, nullValue) ? (T?)null : value;
        }
        public static T? NullIf<T>(T? value, T nullValue) where T : struct
        {
            return value.HasValue && EqualityComparer<T>.Default.Equals(value.Value, nullValue) ? null : value;
        }
        public static string NullIf(string value, string nullValue)
        {
            return value == nullValue ? null : value;
        }

        /// <summary>
        /// Parses an integer in the invariant culture; returns null when the text is not one.
        /// </summary>
        public static int? ParseInt(string s)
        {
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : (int?)null;
        }

        /// <summary>
        /// Returns true when both arrays are null, or have the same length and the same bytes.
        /// </summary>
        public static bool Equals(byte[] a, byte[] b)
        {
            if (a == null || b == null)
                return a == b;
            if (a.Length != b.Length)
                return false;

            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Starts a switch on <paramref name="value"/>: the first matching Case gives the result,
        /// else the Default, else the default value of <typeparamref name="TResult"/>.
        /// </summary>
        public static Switcher<TValue, TResult> Switch<TValue, TResult>(TValue value) => new Switcher<TValue, TResult>(value);

        public sealed class Switcher<TValue, TResult> : TalroVel.Util.ISwitch<TResult>
        {
            private readonly TValue value;
            private bool matched;
            private Func<TResult> result;

            internal Switcher(TValue value)
            {
                this.value = value;
            }

            public Switcher<TValue, TResult> Case(TValue caseValue, TResult caseResult) => this.Case(caseValue, () => caseResult);
            public Switcher<TValue, TResult> Case(TValue caseValue, Func<TResult> caseResult)
            {
                if (!this.matched && EqualityComparer<TValue>.Default.Equals(this.value, caseValue))
                {
                    this.matched = true;
                    this.result = caseResult;
                }

                return this;
            }
            public Switcher<TValue, TResult> Default(TResult defaultResult)
            {
                if (!this.matched)
                {
                    this.matched = true;
                    this.result = () => defaultResult;
                }

                return this;
            }
            public TResult End() => this.result != null ? this.result() : default(TResult);
        }
    }
}
