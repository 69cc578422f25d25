namespace Privobex.Ssh
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    /// <summary>
    /// A permissions bitmask compatible with permissions used on POSIX-like systems.
    /// </summary>
    [Serializable]
    public struct PosixFileMode : IEquatable<PosixFileMode>
    {
        /// <summary>
        /// Represents a file with no permissions.
        /// </summary>
        public static readonly PosixFileMode Clear = default(PosixFileMode);

        /// <summary>
        /// Represents a file with all permissions granted.
        /// </summary>
        public static readonly PosixFileMode Full = FromDecimal(777);

        /// <summary>
        /// Initializes a new instance of the <see cref="PosixFileMode"/> class.
        /// </summary>
        /// <param name="octalValue">Octal value to initialize the mode with.</param>
        public PosixFileMode(int octalValue)
        {
            // The value is stored as given, with no range check; only the low nine bits are read
            // by DecimalValue, ToString and FromDecimal output.
            this.OctalValue = octalValue;
        }

        /// <summary>
        /// Returns whether two modes are equal using the = operator.
        /// </summary>
        /// <param name="mode1">First mode.</param>
        /// <param name="mode2">Second mode.</param>
        /// <returns>Whether the modes are equal.</returns>
        public static bool operator ==(PosixFileMode mode1, PosixFileMode mode2)
        {
            // Equality compares only OctalValue, so two modes built from the same bits are equal
            // however they were created.
            return Equals(mode1, mode2);
        }

        /// <summary>
        /// Returns whether two modes are not equal using the != operator.
        /// </summary>
        /// <param name="mode1">First mode.</param>
        /// <param name="mode2">Second mode.</param>
        /// <returns>Whether the modes are not equal.</returns>
        public static bool operator !=(PosixFileMode mode1, PosixFileMode mode2)
        {
            return !Equals(mode1, mode2);
        }

        /// <summary>
        /// Gets the octal value of this mode.
        /// </summary>
        public int OctalValue { get; }

        /// <summary>
        /// Gets the decimal value.
        /// </summary>
        public int DecimalValue => GetDecimalValue((this.OctalValue >> 6) & 7, (this.OctalValue >> 3) & 7, this.OctalValue & 7);

        /// <summary>
        /// Converts a permission written in decimal format (like <c>777</c>) to a <see cref="PosixFileMode"/>.
        /// </summary>
        /// <param name="mode">Decimal value (for example <c>777</c>).</param>
        /// <returns>Decimal value converted to a <see cref="PosixFileMode"/>.</returns>
        /// <remarks>Each octal is specified with one digit between 0 and 7, where the first digit describes the user permissions, the second
        /// digit the group permissions, and the third digit the permissions for other users.</remarks>
        public static PosixFileMode FromDecimal(int mode)
        {
            // Each decimal digit is taken on its own, so 755 gives user 7, group 5, other 5 and
            // octal value 493; digits 8 or 9 are not rejected and spill into the next segment's
            // bits.
            int user = (mode / 100) % 10;
            int group = (mode /10) % 10;
            int other = mode % 10;

            // Full is built through this path, so FromDecimal(777) yields octal value 511, all
            // nine permission bits set.
            return new PosixFileMode(GetOctalValue(user, group, other));
        }

        /// <summary>
        /// Compares this instance to another.
        /// </summary>
        /// <param name="mode1">First mode.</param>
        /// <param name="mode2">Second mode.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public static bool Equals(PosixFileMode mode1, PosixFileMode mode2)
        {
            return mode1.OctalValue == mode2.OctalValue;
        }

        /// <summary>
        /// Compares this instance to another.
        /// </summary>
        /// <param name="other">Instance to compare to.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public bool Equals(PosixFileMode other)
        {
            return Equals(this, other);
        }

        /// <summary>
        /// Compares this instance to another.
        /// </summary>
        /// <param name="obj">Instance to compare to.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            // A boxed PosixFileMode compares by value; any other type, or null, is unequal.
            return obj is PosixFileMode && Equals(this, (PosixFileMode)obj);
        }

        /// <summary>
        /// Computes a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer hash code.
        /// </returns>
        public override int GetHashCode() => this.OctalValue.GetHashCode();

        /// <summary>
        /// Formats the value of this instance.
        /// </summary>
        /// <returns>String representing the value of this instance.</returns>
        public override string ToString()
        {
            // Nine characters: three rwx triplets for user, group and other, so 493 formats as
            // "rwxr-xr-x".
            var sb = new StringBuilder(9);
            FormatSegment((this.OctalValue >> 6) & 7, sb);
            FormatSegment((this.OctalValue >> 3) & 7, sb);
            FormatSegment(this.OctalValue & 7, sb);
            return sb.ToString();
        }

        /// <summary>
        /// Each digit occupies three bits, user highest; GetDecimalValue reverses this, so 493
        /// turns back into 755.
        /// </summary>
        private static int GetOctalValue(int user, int group, int other) => (user << 6) | (group << 3) | other;
        private static int GetDecimalValue(int user, int group, int other) => (user * 100) + (group * 10) + other;

        private static void FormatSegment(int segment, StringBuilder buffer)
        {
            // Within a triplet, bit 4 is read, bit 2 is write and bit 1 is execute.
            buffer.Append((segment & 4) != 0 ? 'r' : '-');
            buffer.Append((segment & 2) != 0 ? 'w' : '-');
            buffer.Append((segment & 1) != 0 ? 'x' : '-');
        }
    }
}
