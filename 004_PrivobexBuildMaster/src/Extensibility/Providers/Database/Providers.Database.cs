/*
 * Abstract base for database providers, with a persisted connection string, open and close hooks
 * that do nothing unless overridden, and abstract query execution.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Database
{
    public abstract class DatabaseProviderBase : ProviderBase
    {
        protected DatabaseProviderBase()
        {
        }

        [PersistentAttribute]
        public virtual string ConnectionString { get; set; }

        public virtual void OpenConnection()
        {
        }
        public virtual void CloseConnection()
        {
        }

        public abstract void ExecuteQueries(string[] queries);
        public abstract void ExecuteQuery(string query);
    }
}
