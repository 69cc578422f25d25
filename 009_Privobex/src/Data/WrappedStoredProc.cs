using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Privobex.Data
{
    /// <summary>
    /// Base of a wrapper for one stored procedure: the constructor adds the parameters, and the
    /// Execute members run the procedure (named by the class) through the data factory.
    /// </summary>
    public abstract class WrappedStoredProc
    {
        private readonly List<GenericDbParameter> parameters = new List<GenericDbParameter>();

        protected abstract IDataFactory GetDataFactory();

        private string StoredProcName => this.GetType().Name;

        protected void AddParam(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            this.parameters.Add(new GenericDbParameter(parameterName, dbType, size, direction, value));
        }

        protected T GetParamVal<T>(string parameterName)
        {
            var value = this.parameters.First(p => p.ParameterName == parameterName).Value;
            if (value == null || value is System.DBNull)
                return default(T);
            if (value is string s && (typeof(T) == typeof(YNIndicator) || typeof(T) == typeof(YNIndicator?)))
                return (T)(object)(YNIndicator)s;
            return (T)value;
        }

        protected void ExecuteNonQuery()
        {
            this.Execute((f, p) => { f.ExecuteNonQuery(this.StoredProcName, p); return 0; });
        }

        protected DataTable ExecuteDataTable()
        {
            return this.Execute((f, p) => f.ExecuteDataTable(this.StoredProcName, p));
        }

        protected DataSet ExecuteDataSet(params string[] tableNames)
        {
            return this.Execute((f, p) => f.ExecuteDataSet(this.StoredProcName, tableNames, p));
        }

        protected IEnumerable<T> ExecuteDataReader<T>() where T : new()
        {
            return this.ExecuteDataTable().AsStrongTyped<T>();
        }

        private TResult Execute<TResult>(System.Func<IDataFactory, System.Data.Common.DbParameter[], TResult> execute)
        {
            var factory = this.GetDataFactory();
            var parameters = this.parameters.ToArray();
            var dbParameters = GenericDbParameter.CreateParameters(factory, parameters);
            var result = execute(factory, dbParameters);
            GenericDbParameter.ReadOutputValues(parameters, dbParameters);
            return result;
        }
    }
}
