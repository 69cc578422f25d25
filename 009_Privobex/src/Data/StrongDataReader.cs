using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;

namespace Privobex.Data
{
    /// <summary>
    /// Reads the rows of the current result set into row objects, each column into the property
    /// of the same name.
    /// </summary>
    public static class StrongDataReader
    {
        /// <summary>
        /// Reads the rows as the sequence is enumerated.
        /// </summary>
        public static IEnumerable<T> Read<T>(this DbDataResult result) where T : new() => Read<T>(result.Reader);

        /// <summary>
        /// Reads every row of the current result set.
        /// </summary>
        public static async Task<IList<T>> ReadAllAsync<T>(this DbDataResult result) where T : new()
        {
            var reader = result.Reader;
            var properties = GetColumnProperties<T>(reader);
            var rows = new List<T>();
            while (await reader.ReadAsync().ConfigureAwait(false))
                rows.Add(CreateRow<T>(reader, properties));

            return rows;
        }

        internal static IEnumerable<T> Read<T>(IDataReader reader) where T : new()
        {
            var properties = GetColumnProperties<T>(reader);
            while (reader.Read())
                yield return CreateRow<T>(reader, properties);
        }

        /// <summary>
        /// Returns the writable property for each column, or null where the row type has none.
        /// </summary>
        private static PropertyInfo[] GetColumnProperties<T>(IDataRecord record)
        {
            var properties = new PropertyInfo[record.FieldCount];
            for (int i = 0; i < properties.Length; i++)
            {
                var property = typeof(T).GetProperty(record.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite)
                    properties[i] = property;
            }

            return properties;
        }

        private static T CreateRow<T>(IDataRecord record, PropertyInfo[] properties) where T : new()
        {
            var row = new T();
            for (int i = 0; i < properties.Length; i++)
            {
                var property = properties[i];
                if (property == null)
                    continue;

                var value = record.GetValue(i);
                if (value == null || value is DBNull)
                {
                    // Value types without null keep their default.
                    if (!property.PropertyType.IsValueType || Nullable.GetUnderlyingType(property.PropertyType) != null)
                        property.SetValue(row, null);
                    continue;
                }

                property.SetValue(row, ConvertValue(value, property.PropertyType));
            }

            return row;
        }

        private static object ConvertValue(object value, Type type)
        {
            var targetType = Nullable.GetUnderlyingType(type) ?? type;
            if (targetType.IsInstanceOfType(value))
                return value;

            if (targetType == typeof(YNIndicator))
                return (YNIndicator)value.ToString();
            if (targetType == typeof(bool) && (value is string || value is char))
                return (bool)(YNIndicator)value.ToString();
            if (targetType.IsEnum)
                return value is string s ? Enum.Parse(targetType, s) : Enum.ToObject(targetType, value);

            return Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
        }
    }
}
