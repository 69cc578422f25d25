/*
 * Handles database change scripts: initializing the database and checking that it is initialized,
 * reading change history and schema version, and running one script tagged with a release number
 * and script id.
 */
namespace Privobex.BuildMaster.Extensibility.Providers.Database
{
    public interface IChangeScriptProvider
    {
        void InitializeDatabase();
        bool IsDatabaseInitialized();
        ChangeScript[] GetChangeHistory();
        long GetSchemaVersion();
        ExecutionResult ExecuteChangeScript(long numericReleaseNumber, int scriptId, string scriptName, string scriptText);
    }
}
