using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Privobex.Data
{
    /// <summary>
    /// Base of a set of database codes, each a public static readonly string field of TDomain.
    /// </summary>
    public abstract class DataDomain<TDomain> where TDomain : DataDomain<TDomain>
    {
        private static readonly FieldInfo[] fields = typeof(TDomain)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => f.FieldType == typeof(string))
            .ToArray();

        /// <summary>
        /// Returns the display name of a code: the field's Description, else the field's name;
        /// null when the code is not in the domain.
        /// </summary>
        public static string GetName(string value)
        {
            var field = fields.FirstOrDefault(f => (string)f.GetValue(null) == value);
            if (field == null)
                return null;

            var description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description != null ? description.Description : field.Name;
        }

        /// <summary>
        /// Throws an ArgumentException when the code is not in the domain.
        /// </summary>
        public static void Validate(string value)
        {
            if (!fields.Any(f => (string)f.GetValue(null) == value))
                throw new ArgumentException("\"" + value + "\" is not a valid " + typeof(TDomain).Name + " value.");
        }
    }
}
