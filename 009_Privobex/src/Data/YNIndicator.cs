using System;

namespace Privobex.Data
{
    /// <summary>
    /// A yes/no flag as the database stores it: "Y" or "N".
    /// </summary>
    [Serializable]
    public struct YNIndicator : IEquatable<YNIndicator>
    {
        public static readonly YNIndicator Yes = new YNIndicator(true);
        public static readonly YNIndicator No = new YNIndicator(false);

        private readonly bool value;

        private YNIndicator(bool value)
        {
            this.value = value;
        }

        /// <summary>
        /// Returns the indicator for "Y" or "N" (either case), or null for any other text.
        /// </summary>
        public static YNIndicator? TryParse(string s)
        {
            if (string.Equals(s, "Y", StringComparison.OrdinalIgnoreCase))
                return Yes;
            if (string.Equals(s, "N", StringComparison.OrdinalIgnoreCase))
                return No;
            return null;
        }

        public static implicit operator bool(YNIndicator indicator) => indicator.value;
        public static implicit operator YNIndicator(bool value) => value ? Yes : No;
        public static implicit operator string(YNIndicator indicator) => indicator.ToString();
        public static explicit operator YNIndicator(string s)
        {
            var indicator = TryParse(s);
            if (indicator == null)
                throw new InvalidCastException("\"" + s + "\" is not a Y/N indicator.");
            return indicator.Value;
        }

        public static bool operator ==(YNIndicator a, YNIndicator b) => a.value == b.value;
        public static bool operator !=(YNIndicator a, YNIndicator b) => a.value != b.value;

        public bool Equals(YNIndicator other) => this.value == other.value;
        public override bool Equals(object obj) => obj is YNIndicator other && this.Equals(other);
        public override int GetHashCode() => this.value.GetHashCode();
        public override string ToString() => this.value ? "Y" : "N";
    }
}
