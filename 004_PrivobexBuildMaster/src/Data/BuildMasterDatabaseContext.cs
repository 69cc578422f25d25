using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using Privobex.Data;

namespace Privobex.BuildMaster.Data
{
    /// <summary>
    /// Runs stored procedures through the configured DataFactory, optionally inside one
    /// transaction that lasts until CommitTransaction or Dispose.
    /// </summary>
    public abstract class BuildMasterDatabaseContext : IDisposable
    {
        private CommittableTransaction transaction;

        protected BuildMasterDatabaseContext()
            : this(false)
        {
        }

        /// <summary>
        /// Each call takes its connection from the data factory, which pools them; keepConnection
        /// is accepted for callers that ask to keep one.
        /// </summary>
        protected BuildMasterDatabaseContext(bool keepConnection)
        {
        }

        /// <summary>
        /// Runs every following call in one transaction.
        /// </summary>
        public void BeginTransaction()
        {
            if (this.transaction != null)
                throw new InvalidOperationException("A transaction has already begun.");

            this.transaction = new CommittableTransaction();
        }

        public void CommitTransaction()
        {
            if (this.transaction == null)
                throw new InvalidOperationException("No transaction has begun.");

            this.transaction.Commit();
            this.transaction.Dispose();
            this.transaction = null;
        }

        /// <summary>
        /// Rolls back a transaction that was not committed.
        /// </summary>
        public void Dispose()
        {
            if (this.transaction != null)
            {
                this.transaction.Rollback();
                this.transaction.Dispose();
                this.transaction = null;
            }
        }

        protected void ExecuteNonQuery(string storedProcName, params GenericDbParameter[] parameters)
        {
            this.Execute(parameters, (f, p) => { f.ExecuteNonQuery(storedProcName, p); return 0; });
        }

        protected async Task ExecuteNonQueryAsync(string storedProcName, params GenericDbParameter[] parameters)
        {
            this.ExecuteNonQuery(storedProcName, parameters);
        }

        protected IList<T> ExecuteTable<T>(string storedProcName, params GenericDbParameter[] parameters) where T : new()
        {
            return this.Execute(parameters, (f, p) => f.ExecuteDataTable(storedProcName, p)).AsStrongTyped<T>().ToList();
        }

        protected async Task<IList<T>> ExecuteTableAsync<T>(string storedProcName, params GenericDbParameter[] parameters) where T : new()
        {
            return this.ExecuteTable<T>(storedProcName, parameters);
        }

        protected IEnumerable<T> EnumerateTable<T>(string storedProcName, params GenericDbParameter[] parameters) where T : new()
        {
            return this.ExecuteTable<T>(storedProcName, parameters);
        }

        /// <summary>
        /// Runs the procedure and returns the value of its output parameter at outputIndex.
        /// </summary>
        protected async Task<T> ExecuteScalarAsync<T>(string storedProcName, GenericDbParameter[] parameters, int outputIndex)
        {
            this.ExecuteNonQuery(storedProcName, parameters);
            return parameters[outputIndex].GetValue<T>();
        }

        /// <summary>
        /// Runs a procedure that returns several result sets; the reader starts on the first.
        /// </summary>
        protected DbDataResult Execute(string storedProcName, params GenericDbParameter[] parameters)
        {
            var dataSet = this.Execute(parameters, (f, p) => f.ExecuteDataSet(storedProcName, null, p));
            return new DbDataResult(dataSet.CreateDataReader());
        }

        protected async Task<DbDataResult> ExecuteAsync(string storedProcName, params GenericDbParameter[] parameters)
        {
            return this.Execute(storedProcName, parameters);
        }

        private TResult Execute<TResult>(GenericDbParameter[] parameters, Func<IDataFactory, DbParameter[], TResult> execute)
        {
            using (var scope = this.transaction != null ? new TransactionScope(this.transaction) : null)
            {
                var result = GenericDbParameter.Execute(DataFactory.Instance, parameters, execute);
                scope?.Complete();
                return result;
            }
        }
    }
}
