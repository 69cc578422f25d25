using System;
using System.Globalization;
using System.Text;

namespace Privobex
{
    /// <summary>
    /// Environment and text helpers shared by all parts.
    /// </summary>
    public static class TalroVel
    {
        /// <summary>
        /// UTF-8 without a byte order mark.
        /// </summary>
        public static readonly UTF8Encoding UTF8Encoding = new UTF8Encoding(false);

        /// <summary>
        /// Gets a value indicating whether the process runs on Linux.
        /// </summary>
        public static bool IsLinux => Environment.OSVersion.Platform == PlatformID.Unix;

        public static class Util
        {
            /// <summary>
            /// The end of a value switch started with <see cref="Switch{TValue, TResult}"/>.
            /// </summary>
            public interface ISwitch<TResult>
            {
                TResult End();
            }

            public static AH.Switcher<TValue, TResult> Switch<TValue, TResult>(TValue value) => AH.Switch<TValue, TResult>(value);

            /// <summary>
            /// Returns the first argument that is neither null nor empty, or null if there is none.
            /// </summary>
            public static string CoalesceStr(params string[] values) => AH.CoalesceString(values);

            public static class Int
            {
                /// <summary>
                /// Parses an integer in the invariant culture; returns zero when the text is not one.
                /// </summary>
                public static int ParseZ(string s) => AH.ParseInt(s) ?? 0;
            }
        }
    }
}
