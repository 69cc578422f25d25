using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Privobex.Data
{
    public static class DataTableExtensions
    {
        /// <summary>
        /// Returns the table's rows as row objects, each column in the property of the same name.
        /// </summary>
        public static IEnumerable<T> AsStrongTyped<T>(this DataTable table) where T : new()
        {
            if (table == null)
                throw new ArgumentNullException(nameof(table));

            return StrongDataReader.Read<T>(table.CreateDataReader()).ToList();
        }
    }
}
