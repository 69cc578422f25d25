/*
 * Backs up a named database to a destination path.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Database
{
    public interface IBackupProvider
    {
        void BackupDatabase(string databaseName, string destinationPath);
    }
}
