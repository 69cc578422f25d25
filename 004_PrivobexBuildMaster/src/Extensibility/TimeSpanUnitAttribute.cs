using System;

namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// Indicates the unit of time used in a property that represents a <see cref="TimeSpan"/>, to guide the
    /// serialization and deserialization process.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class TimeSpanUnitAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new <see cref="TimeSpanUnitAttribute"/> instance.
        /// </summary>
        /// <param name="unit">Indicates how to interpret time span property values for serialization and deserialization purposes.</param>
        public TimeSpanUnitAttribute(TimeSpanUnit unit)
        {
            this.Unit = unit;
        }

        /// <summary>
        /// Indicates how to interpret the property value for serialization and deserialization purposes.
        /// </summary>
        public TimeSpanUnit Unit { get; }

        /// <summary>
        /// Converts the provided value to a new <see cref="TimeSpan"/> instance depending on the indicated unit type.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>The equivalent <paramref name="value"/> as a time span.</returns>
        public TimeSpan GetTimeSpan(double value)
        {
            // Only seconds and minutes are handled; any other unit throws, so a new enum member
            // needs a case here.
            switch (this.Unit)
            {
                case TimeSpanUnit.Seconds:
                    // For example, 90 with Seconds gives 1 minute 30 seconds, while 90 with
                    // Minutes gives 1.5 hours.
                    return TimeSpan.FromSeconds(value);
                case TimeSpanUnit.Minutes:
                    return TimeSpan.FromMinutes(value);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
