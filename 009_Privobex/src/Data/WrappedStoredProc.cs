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
            return this.parameters.First(p => p.ParameterName == parameterName).GetValue<T>();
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
            return GenericDbParameter.Execute(this.GetDataFactory(), this.parameters.ToArray(), execute);
        }
    }
}
