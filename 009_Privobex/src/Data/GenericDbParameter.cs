using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Privobex.Data
{
    /// <summary>
    /// A stored procedure parameter that is not tied to a provider; the data factory turns it into
    /// its own parameter when the procedure runs, and output values are copied back to Value.
    /// </summary>
    public sealed class GenericDbParameter
    {
        public GenericDbParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            this.ParameterName = parameterName;
            this.DbType = dbType;
            this.Size = size;
            this.Direction = direction;
            this.Value = value;
        }

        /// <summary>
        /// Initializes a table-valued parameter from its rows.
        /// </summary>
        public GenericDbParameter(string parameterName, IEnumerable rows)
            : this(parameterName, DbType.Object, 0, ParameterDirection.Input, rows)
        {
        }

        public string ParameterName { get; }
        public DbType DbType { get; }
        public int Size { get; }
        public ParameterDirection Direction { get; }
        public object Value { get; set; }

        /// <summary>
        /// Returns the value, read back after the call for output parameters, as T: null or DBNull
        /// give the default of T, and "Y"/"N" text gives a YNIndicator.
        /// </summary>
        public T GetValue<T>()
        {
            var value = this.Value;
            if (value == null || value is DBNull)
                return default(T);
            if (value is string s && (typeof(T) == typeof(YNIndicator) || typeof(T) == typeof(YNIndicator?)))
                return (T)(object)(YNIndicator)s;
            return (T)value;
        }

        /// <summary>
        /// Creates the factory's parameters, runs execute with them, and reads the output values back.
        /// </summary>
        public static TResult Execute<TResult>(IDataFactory factory, GenericDbParameter[] parameters, Func<IDataFactory, DbParameter[], TResult> execute)
        {
            var dbParameters = new DbParameter[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                var p = parameters[i];
                var value = p.Value;
                if (value is YNIndicator)
                    value = value.ToString();

                dbParameters[i] = factory.CreateParameter(p.ParameterName, p.DbType, p.Size, p.Direction, value ?? DBNull.Value);
            }

            var result = execute(factory, dbParameters);
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].Direction != ParameterDirection.Input)
                    parameters[i].Value = dbParameters[i].Value;
            }

            return result;
        }
    }
}
