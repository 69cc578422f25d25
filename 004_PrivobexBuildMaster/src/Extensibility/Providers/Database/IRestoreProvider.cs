/*
 * Extends backup with restoring a named database from a source path.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Database
{
    public interface IRestoreProvider : IBackupProvider
    {
        void RestoreDatabase(string databaseName, string sourcePath);
    }
}
