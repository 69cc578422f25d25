/*
 * Turns DataTable rows into objects of a class type. For each type, it compiles once a delegate
 * that creates the object and copies each settable property from the row column of the same name.
 * AsStrongTyped takes the cached delegate from the nested generic class and yields one object per
 * row, lazily. The helper methods turn DBNull into null for class and Nullable properties, while
 * other value types are unboxed directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Reflection.Emit;

using Privobex.BuildMaster.Diagnostics;

namespace Privobex.BuildMaster.Data
{
    public static class DExtensions
    {
        /// <summary>
        /// As an iterator, this method runs neither the null check nor the adapter check at the
        /// call; they run only when enumeration starts. The adapter is null when building it threw
        /// inside the static constructor.
        /// </summary>
        public static IEnumerable<TResult> AsStrongTyped<TResult>(this DataTable table)
            where TResult : class, new()
        {
            if (table == null)
                throw new ArgumentNullException("table");

            var adapter = AdapterFactory<TResult>.Adapter;
            if (adapter == null)
                throw new ArgumentException();

            foreach (DataRow row in table.Rows)
                yield return adapter(row);
        }

        /// <summary>
        /// Getter of DataRow's string indexer, row[columnName]. A property whose name has no
        /// matching column makes this call throw at run time for each row.
        /// </summary>
        static readonly MethodInfo DataRowIndexer = typeof(DataRow).GetProperty("Item", typeof(object), new[] { typeof(string) }).GetGetMethod();

        /// <summary>
        /// True for classes and for Nullable&lt;T&gt;; these are the property types that receive
        /// null when the column holds DBNull.
        /// </summary>
        static bool IsNullable(Type t)
        {
            return t.IsClass || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        static T? DBNullUnbox<T>(object value)
            where T : struct
        {
            if (value == DBNull.Value)
                return default(T?);
            else
                return (T)value;
        }
        static T DBNullCastClass<T>(object value)
            where T : class
        {
            if (value == DBNull.Value)
                return default(T);
            else
                return (T)value;
        }

        /// <summary>
        /// These helpers are found by name through reflection. Renaming them makes the adapter
        /// build throw, the static constructor swallows that, and Adapter stays null.
        /// </summary>
        static readonly MethodInfo _DBNullUnbox = typeof(DExtensions).GetMethod("DBNullUnbox", BindingFlags.Static | BindingFlags.NonPublic);
        static readonly MethodInfo _DBNullCastClass = typeof(DExtensions).GetMethod("DBNullCastClass", BindingFlags.Static | BindingFlags.NonPublic);

        static class AdapterFactory<T>
            where T : class, new()
        {
            /// <summary>
            /// Runs once per T. Any exception is discarded, which leaves Adapter null, and
            /// AsStrongTyped then reports an ArgumentException.
            /// </summary>
            static AdapterFactory()
            {
                try
                {
                    Adapter = BuildAdapter();
                }
                catch
                {
                }
            }

            public static Func<DataRow, T> Adapter { get; private set; }

            static Func<DataRow, T> BuildAdapter()
            {
                // The emitted IL keeps the new object on the stack throughout: each property step
                // duplicates it as the setter's target, and the final Ret returns it.
                var method = new DynamicMethod("", typeof(T), new[] { typeof(DataRow) }, typeof(DExtensions));
                var il = method.GetILGenerator();
                il.Emit(OpCodes.Newobj, typeof(T).GetConstructor(System.Type.EmptyTypes));

                var properties = typeof(T).GetProperties();
                foreach (var property in properties)
                {
                    // Read-only properties are skipped, so they keep whatever the parameterless
                    // constructor gave them.
                    if (property.GetSetMethod() == null)
                        continue;

                    il.Emit(OpCodes.Dup);
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldstr, property.Name);
                    il.Emit(OpCodes.Callvirt, DataRowIndexer);

                    // Example: an int property is unboxed directly and throws on DBNull, a string
                    // property goes through DBNullCastClass<string>, and an int? property goes
                    // through DBNullUnbox<int>. The property type must match the column's stored
                    // type, or the cast throws.
                    if (!IsNullable(property.PropertyType))
                        il.Emit(OpCodes.Unbox_Any, property.PropertyType);
                    else if (property.PropertyType.IsClass)
                        il.Emit(OpCodes.Call, _DBNullCastClass.MakeGenericMethod(property.PropertyType));
                    else
                        il.Emit(OpCodes.Call, _DBNullUnbox.MakeGenericMethod(property.PropertyType.GetGenericArguments()[0]));

                    il.Emit(OpCodes.Callvirt, property.GetSetMethod());
                }
                il.Emit(OpCodes.Ret);

                return (Func<DataRow, T>)method.CreateDelegate(typeof(Func<DataRow, T>));
            }
        }
    }
}
