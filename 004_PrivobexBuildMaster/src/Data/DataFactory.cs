/*
 * Abstract data-access base whose concrete subclass validates its connection, creates parameters
 * and runs stored procedures that return nothing, a DataSet, a DataTable, a DataRow or a scalar.
 * Callers reach the configured instance through the static Instance. Its lookup goes through
 * AbstractFactoryBase with CoreConfigFactoryConfiguration supplying the factory type name.
 * IsAvailable reports, through the same pairing, whether such an instance can be had.
 */
using Privobex.BuildMaster.Data;

using System.Data.Common;
using System.Data;

namespace Privobex.BuildMaster.Data
{
    public abstract class DataFactory : BuildMasterFactoryBase<DataFactory>, Privobex.Data.IDataFactory
    {
        /// <summary>
        /// Public, unlike the execution members, so it can be called directly on Instance.
        /// </summary>
        public abstract void ValidateConnection();
        /// <summary>
        /// The Execute methods below take DbParameter arrays, and callers get those parameters from
        /// the concrete factory through this method.
        /// </summary>
        protected internal abstract DbParameter CreateParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value);
        protected internal abstract void ExecuteNonQuery(string storedProcName, DbParameter[] parameters);
        protected internal abstract DataSet ExecuteDataSet(string storedProcName, string[] tableNames, DbParameter[] parameters);
        protected internal abstract DataTable ExecuteDataTable(string storedProcName, DbParameter[] parameters);
        protected internal abstract DataRow ExecuteDataRow(string storedProcName, DbParameter[] parameters);
        protected internal abstract object ExecuteScalar(string storedProcName, DbParameter[] parameters);

        /// <summary>
        /// Gets whether an instance of DataFactory is available.
        /// </summary>
        public new static bool IsAvailable
        {
            get
            {
                // 'new' hides the same-named static on BuildMasterFactoryBase. The answer comes
                // from AbstractFactoryBase over DataFactory and CoreConfigFactoryConfiguration,
                // the same pair that Instance uses.
                return Privobex.Factories.AbstractFactoryBase<DataFactory, CoreConfigFactoryConfiguration>.IsInstanceAvailable;
            }
        }

        public new static DataFactory Instance
        {
            // Uses the same generic pairing as IsAvailable, so the two agree on which factory they
            // mean.
            get { return Privobex.Factories.AbstractFactoryBase<DataFactory, CoreConfigFactoryConfiguration>.FactoryInstance; }
        }

        /// <summary>
        /// The explicit Privobex.Data.IDataFactory members forward unchanged to the protected
        /// internal abstracts. This gives code outside the assembly a path to them through the
        /// interface without widening their access.
        /// </summary>
        DbParameter Privobex.Data.IDataFactory.CreateParameter(string parameterName, DbType dbType, int size, ParameterDirection direction, object value)
        {
            return this.CreateParameter(parameterName, dbType, size, direction, value);
        }

        void Privobex.Data.IDataFactory.ExecuteNonQuery(string storedProcName, DbParameter[] parameters)
        {
            this.ExecuteNonQuery(storedProcName, parameters);
        }

        DataSet Privobex.Data.IDataFactory.ExecuteDataSet(string storedProcName, string[] tableNames, DbParameter[] parameters)
        {
            return this.ExecuteDataSet(storedProcName, tableNames, parameters);
        }

        DataTable Privobex.Data.IDataFactory.ExecuteDataTable(string storedProcName, DbParameter[] parameters)
        {
            return this.ExecuteDataTable(storedProcName, parameters);
        }

        DataRow Privobex.Data.IDataFactory.ExecuteDataRow(string storedProcName, DbParameter[] parameters)
        {
            return this.ExecuteDataRow(storedProcName, parameters);
        }

        object Privobex.Data.IDataFactory.ExecuteScalar(string storedProcName, DbParameter[] parameters)
        {
            return this.ExecuteScalar(storedProcName, parameters);
        }
    }
}
