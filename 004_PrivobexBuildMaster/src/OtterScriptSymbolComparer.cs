/*
 * Compares symbol names so that case is ignored and '_' and '-' count as the same character: each
 * '_' is replaced with '-' before an ordinal case-insensitive comparison, so "build_Id" and
 * "BUILD-ID" are equal and, because GetHashCode normalizes the same way, hash alike.
 */
using System;

namespace Privobex.BuildMaster
{
    public sealed class OtterScriptSymbolComparer : StringComparer
    {
        private OtterScriptSymbolComparer()
        {
        }

        public static StringComparer Instance { get; } = new OtterScriptSymbolComparer();

        public override int Compare(string x, string y)
        {
            if (ReferenceEquals(x, y))
                return 0;

            // A null name sorts before any non-null name.
            if (x == null)
                return -1;

            if (y == null)
                return 1;

            x = x.Replace('_', '-');
            y = y.Replace('_', '-');

            return string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }
        public override bool Equals(string x, string y)
        {
            if (ReferenceEquals(x, y))
                return true;

            if (x == null || y == null)
                return false;

            x = x.Replace('_', '-');
            y = y.Replace('_', '-');

            return string.Equals(x, y, StringComparison.OrdinalIgnoreCase);
        }
        public override int GetHashCode(string obj)
        {
            return OrdinalIgnoreCase.GetHashCode(obj?.Replace('_', '-'));
        }
    }
}
