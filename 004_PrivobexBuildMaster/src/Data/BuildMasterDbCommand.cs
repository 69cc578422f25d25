/*
 * Adapts a SqlCommand to the abstract DbCommand surface by forwarding each property and method to
 * the wrapped instance. ExecuteNonQuery and ExecuteScalar run between EnterCriticalSection and
 * ExitCriticalSection, with the exit in a finally block. Readers from ExecuteDbDataReader come
 * back wrapped in BuildMasterDbDataReader. The wrapped command is fixed at construction and is the
 * only instance state.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Threading;

namespace Privobex.BuildMaster.Data
{
    internal sealed class BuildMasterDbCommand : DbCommand
    {
        /// <summary>
        /// The command every member delegates to; it is set once in the constructor and never
        /// replaced, so text, parameters, connection and transaction all live on it.
        /// </summary>
        private SqlCommand sqlCommand;

        public BuildMasterDbCommand(SqlCommand sqlCommand)
        {
            // Rejecting null here means no member needs its own null check on the wrapped command.
            if (sqlCommand == null)
                throw new ArgumentNullException("sqlCommand");

            this.sqlCommand = sqlCommand;
        }

        public override string CommandText
        {
            get
            {
                return this.sqlCommand.CommandText;
            }
            set
            {
                this.sqlCommand.CommandText = value;
            }
        }

        public override int CommandTimeout
        {
            get
            {
                return this.sqlCommand.CommandTimeout;
            }
            set
            {
                this.sqlCommand.CommandTimeout = value;
            }
        }

        public override CommandType CommandType
        {
            get
            {
                return this.sqlCommand.CommandType;
            }
            set
            {
                this.sqlCommand.CommandType = value;
            }
        }

        public override bool DesignTimeVisible
        {
            get
            {
                return this.sqlCommand.DesignTimeVisible;
            }
            set
            {
                this.sqlCommand.DesignTimeVisible = value;
            }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get
            {
                return this.sqlCommand.UpdatedRowSource;
            }
            set
            {
                this.sqlCommand.UpdatedRowSource = value;
            }
        }

        public override void Cancel()
        {
            this.sqlCommand.Cancel();
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                // Enter is called inside the try, so ExitCriticalSection runs in the finally
                // whether the command succeeds, throws, or Enter itself throws.
                EnterCriticalSection();
                return this.sqlCommand.ExecuteNonQuery();
            }
            finally
            {
                ExitCriticalSection();
            }
        }

        public override object ExecuteScalar()
        {
            try
            {
                EnterCriticalSection();
                // Same bracketing as ExecuteNonQuery: the scalar result is computed, then the
                // finally runs Exit before the value reaches the caller.
                return this.sqlCommand.ExecuteScalar();
            }
            finally
            {
                ExitCriticalSection();
            }
        }

        public override void Prepare()
        {
            this.sqlCommand.Prepare();
        }

        internal static void EnterCriticalSection()
        {
        }

        internal static void ExitCriticalSection()
        {
        }

        private static Mutex TryCreateMutex()
        {
            try
            {
                return new Mutex(false, "BuildMasterDbMutex");
            }
            catch
            {
                return null;
            }

        }

        protected override DbConnection DbConnection
        {
            get
            {
                return this.sqlCommand.Connection;
            }
            set
            {
                // The cast means only a SqlConnection or null can be assigned; any other
                // DbConnection raises InvalidCastException.
                this.sqlCommand.Connection = (SqlConnection)value;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get
            {
                return this.sqlCommand.Parameters;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get
            {
                return this.sqlCommand.Transaction;
            }
            set
            {
                // As with the connection, the transaction must be a SqlTransaction or null,
                // otherwise the cast throws.
                this.sqlCommand.Transaction = (SqlTransaction)value;
            }
        }

        protected override DbParameter CreateDbParameter()
        {
            return this.sqlCommand.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // Reader execution does not pass through the critical-section hooks; the SqlDataReader
            // is wrapped so callers receive a BuildMasterDbDataReader.
            return new BuildMasterDbDataReader(this.sqlCommand.ExecuteReader(behavior));
        }
    }
}
