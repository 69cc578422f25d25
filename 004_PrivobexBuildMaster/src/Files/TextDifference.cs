/*
 * Represents one segment of a text comparison as a difference type plus its text. It compares by
 * both fields and prints with a prefix that marks insertions and deletions.
 */
using System;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public sealed class TextDifference : IEquatable<TextDifference>
    {
        internal TextDifference(TextDifferenceType differenceType, string text)
        {
            this.DifferenceType = differenceType;
            // Null text becomes empty, so Text is never null and GetHashCode cannot fail.
            this.Text = text ?? string.Empty;
        }

        public TextDifferenceType DifferenceType { get; }
        public string Text { get; }

        public bool Equals(TextDifference other)
        {
            return InternalEquals(this, other);
        }
        public override bool Equals(object obj)
        {
            return this.Equals(obj as TextDifference);
        }
        /// <summary>
        /// Hashes the text alone. This agrees with Equals, which also compares the type, since
        /// equal segments always share their text.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Text.GetHashCode();
        }
        public override string ToString()
        {
            // A type other than Delete or Insert prints its text with no prefix, for example "abc"
            // for an unchanged segment.
            switch (this.DifferenceType)
            {
                case TextDifferenceType.Delete:
                    return "Deleted: " + this.Text;
                case TextDifferenceType.Insert:
                    return "Inserted: " + this.Text;
                default:
                    return this.Text;
            }
        }

        private static bool InternalEquals(TextDifference a, TextDifference b)
        {
            if (ReferenceEquals(a, b))
                return true;

            if (a == null || b == null)
                return false;

            return a.DifferenceType == b.DifferenceType && a.Text == b.Text;
        }
    }
}
