using System.Data;
using System.Data.Common;

namespace Privobex.Data
{
    /// <summary>
    /// Runs stored procedures by name with the given parameters.
    /// </summary>
    public interface IDataFactory
    {
        DbParameter CreateParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value);
        void ExecuteNonQuery(string storedProcName, DbParameter[] parameters);
        DataSet ExecuteDataSet(string storedProcName, string[] tableNames, DbParameter[] parameters);
        DataTable ExecuteDataTable(string storedProcName, DbParameter[] parameters);
        DataRow ExecuteDataRow(string storedProcName, DbParameter[] parameters);
        object ExecuteScalar(string storedProcName, DbParameter[] parameters);
    }
}
