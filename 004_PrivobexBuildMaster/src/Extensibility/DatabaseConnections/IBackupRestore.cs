/*
 * Asynchronously backs up a named database to a path and restores it from one; both calls are
 * cancellable.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.BuildMaster.Extensibility.DatabaseConnections
{
    public interface IBackupRestore
    {
        Task BackupDatabaseAsync(string databaseName, string destinationPath, CancellationToken cancellationToken);
        Task RestoreDatabaseAsync(string databaseName, string sourcePath, CancellationToken cancellationToken);
    }
}
