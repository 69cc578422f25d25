/*
 * Wraps one object field whose runtime type decides the kind: string for scalars, a dictionary for
 * maps, and any other RuntimeValue sequence for vectors. The constructors replace null with an
 * empty value of the matching kind, so only the default struct holds null. ValueType checks for a
 * map before a vector, so an object implementing both counts as a map. Equality compares scalars
 * as strings and containers by reference. The true and false operators let a value drive
 * conditions directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Privobex.ExecutionEngine
{
    /// <summary>
    /// Holds a string scalar, a sequence of RuntimeValue or a map of names to RuntimeValue.
    /// Booleans are stored as "True"/"False". The default struct has a null value and counts as a
    /// scalar.
    /// </summary>
    public struct RuntimeValue : IEquatable<RuntimeValue>
    {
        private object value;

        public RuntimeValue(bool value)
        {
            this.value = value ? "True" : "False";
        }
        public RuntimeValue(string value)
        {
            this.value = value ?? string.Empty;
        }
        public RuntimeValue(IEnumerable<RuntimeValue> value)
        {
            this.value = value ?? Enumerable.Empty<RuntimeValue>();
        }
        public RuntimeValue(IDictionary<string, RuntimeValue> value)
        {
            this.value = value ?? new Dictionary<string, RuntimeValue>();
        }

        public static implicit operator RuntimeValue(string value)
        {
            return new RuntimeValue(value);
        }
        public static implicit operator RuntimeValue(bool value)
        {
            return new RuntimeValue(value);
        }
        /// <summary>
        /// Together with operator false, this lets a value be used in if tests and with &amp;&amp;
        /// and ||; text that is neither "True" nor "False" in any case makes both operators return
        /// false.
        /// </summary>
        public static bool operator true(RuntimeValue value)
        {
            return string.Equals(value.value as string, "True", StringComparison.OrdinalIgnoreCase);
        }
        public static bool operator false(RuntimeValue value)
        {
            return string.Equals(value.value as string, "False", StringComparison.OrdinalIgnoreCase);
        }

        public RuntimeValueType ValueType
        {
            get
            {
                if (this.value is IDictionary<string, RuntimeValue>)
                    return RuntimeValueType.Map;

                return this.value is IEnumerable<RuntimeValue> ? RuntimeValueType.Vector : RuntimeValueType.Scalar;
            }
        }

        public IEnumerable<RuntimeValue> AsEnumerable()
        {
            // Returns null for scalars and for the default value.
            return this.value as IEnumerable<RuntimeValue>;
        }
        public string AsString()
        {
            // Returns null for vectors, maps and the default value; it never returns null for a
            // value built from a null string, since that holds "".
            return this.value as string;
        }
        public bool? AsBoolean()
        {
            if (string.Equals(this.value as string, "True", StringComparison.OrdinalIgnoreCase))
                return true;
            else if (string.Equals(this.value as string, "False", StringComparison.OrdinalIgnoreCase))
                return false;
            else
                return null;
        }
        /// <summary>
        /// Identical references, including two defaults, are equal. Two strings are compared
        /// case-sensitively, so "True" and "true" differ even though both act as true. Vectors and
        /// maps are equal only when they are the same instance.
        /// </summary>
        public static bool Equals(RuntimeValue value1, RuntimeValue value2)
        {
            if (value1.value == value2.value)
                return true;
            if (value1.value == null || value2.value == null)
                return false;

            string text1 = value1.value as string;
            if (text1 != null)
            {
                string text2 = value2.value as string;
                return text2 != null && string.Equals(text1, text2);
            }

            return false;
        }
        public bool Equals(RuntimeValue other)
        {
            return Equals(this, other);
        }
        public override bool Equals(object obj)
        {
            return (obj is RuntimeValue) && Equals(this, (RuntimeValue)obj);
        }
        public override int GetHashCode()
        {
            // The default value hashes like "" while not being equal to it; containers use their
            // own instance hash, matching reference equality.
            return (this.value ?? string.Empty).GetHashCode();
        }
        public override string ToString()
        {
            // The default value prints as an empty string.
            if (this.value == null)
                return string.Empty;

            string text = this.value as string;
            if (text != null)
                return text;

            if (this.value is IDictionary<string, RuntimeValue>)
                return "(map)";

            if (this.value is IEnumerable<RuntimeValue>)
                return "(sequence)";

            return "<invalid value>";
        }

    }
}
