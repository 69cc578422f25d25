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

        public static DbParameter[] CreateParameters(IDataFactory factory, GenericDbParameter[] parameters)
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

            return dbParameters;
        }

        public static void ReadOutputValues(GenericDbParameter[] parameters, DbParameter[] dbParameters)
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].Direction != ParameterDirection.Input)
                    parameters[i].Value = dbParameters[i].Value;
            }
        }
    }
}
