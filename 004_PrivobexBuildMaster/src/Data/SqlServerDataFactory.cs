using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Runs stored procedures on SQL Server, one connection per call.
    /// </summary>
    public abstract class SqlServerDataFactory : DataFactory
    {
        /// <summary>
        /// Gets or sets the name of the user on whose behalf the procedures run.
        /// </summary>
        public string UserName { get; set; }

        protected abstract string GetConnectionString();

        /// <summary>
        /// Returns a new, open connection.
        /// </summary>
        protected virtual SqlConnection CreateConnection()
        {
            var conn = new SqlConnection(this.GetConnectionString());
            try
            {
                conn.Open();
            }
            catch
            {
                conn.Dispose();
                throw;
            }

            return conn;
        }

        public override void ValidateConnection()
        {
            using (this.CreateConnection())
            {
            }
        }

        protected internal override DbParameter CreateParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            var parameter = new SqlParameter { ParameterName = parameterName, DbType = dbType, Direction = direction, Value = value };
            if (value is IEnumerable<SqlDataRecord>)
                parameter.SqlDbType = SqlDbType.Structured;
            else if (size != 0)
                parameter.Size = size;

            return parameter;
        }

        protected internal override void ExecuteNonQuery(string storedProcName, DbParameter[] parameters)
        {
            using (var conn = this.CreateConnection())
            using (var cmd = CreateCommand(conn, storedProcName, parameters))
            {
                cmd.ExecuteNonQuery();
            }
        }

        protected internal override DataSet ExecuteDataSet(string storedProcName, string[] tableNames, DbParameter[] parameters)
        {
            var dataSet = new DataSet();
            using (var conn = this.CreateConnection())
            using (var cmd = CreateCommand(conn, storedProcName, parameters))
            using (var adapter = new SqlDataAdapter(cmd))
            {
                // Result sets arrive as Table, Table1, Table2...; each takes the caller's name.
                for (int i = 0; tableNames != null && i < tableNames.Length; i++)
                    adapter.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tableNames[i]);

                adapter.Fill(dataSet);
            }

            return dataSet;
        }

        protected internal override DataTable ExecuteDataTable(string storedProcName, DbParameter[] parameters)
        {
            var table = new DataTable();
            using (var conn = this.CreateConnection())
            using (var cmd = CreateCommand(conn, storedProcName, parameters))
            using (var adapter = new SqlDataAdapter(cmd))
            {
                adapter.Fill(table);
            }

            return table;
        }

        protected internal override DataRow ExecuteDataRow(string storedProcName, DbParameter[] parameters)
        {
            var table = this.ExecuteDataTable(storedProcName, parameters);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        protected internal override object ExecuteScalar(string storedProcName, DbParameter[] parameters)
        {
            using (var conn = this.CreateConnection())
            using (var cmd = CreateCommand(conn, storedProcName, parameters))
            {
                return cmd.ExecuteScalar();
            }
        }

        private static SqlCommand CreateCommand(SqlConnection conn, string storedProcName, DbParameter[] parameters)
        {
            var cmd = new SqlCommand(storedProcName, conn) { CommandType = CommandType.StoredProcedure };
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);

            return cmd;
        }
    }
}
