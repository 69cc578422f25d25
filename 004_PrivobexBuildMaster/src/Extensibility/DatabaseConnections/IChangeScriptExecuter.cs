using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.BuildMaster.Extensibility.DatabaseConnections
{
    /// <summary>
    /// An object which manages a database and applies incremental database changes.
    /// </summary>
    public interface IChangeScriptExecuter
    {
        /// <summary>
        /// Gets the maximum change script version that this executer supports. Change script version
        /// numbers are always automatically assigned (by BuildMaster) starting with 1, and the finite
        /// number of canonical GUIDs available determines the maximum supported version.
        /// </summary>
        int MaxChangeScriptVersion { get; }

        /// <summary>
        /// Sets up internal structures, tables, and other data necessary for the implementer
        /// to manage change scripts.
        /// </summary>
        /// <param name="cancellationToken">CancellationToken instance.</param>
        Task InitializeDatabaseAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Performs necessary upgrade actions that have been introduced in later versions of
        /// BuildMaster; for instance, introducing tables to the change script system. This is called
        /// before reading database state and executing scripts.
        /// </summary>
        Task UpgradeSchemaAsync(IReadOnlyDictionary<int, Guid> canoncialGuids, CancellationToken cancellationToken);

        /// <summary>
        /// Gets a list of scripts which have already been applied to the database.
        /// </summary>
        /// <param name="cancellationToken">CancellationToken instance.</param>
        Task<ChangeScriptState> GetStateAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Executes the specified change script and records it as having been executed.
        /// </summary>
        /// <param name="scriptId">Script name to use when storing in the database.</param>
        /// <param name="scriptName">Name of the script.</param>
        /// <param name="scriptText">Script contents.</param>
        /// <param name="cancellationToken">CancellationToken instance.</param>
        Task ExecuteChangeScriptAsync(ChangeScriptId scriptId, string scriptName, string scriptText, CancellationToken cancellationToken);
    }

}
