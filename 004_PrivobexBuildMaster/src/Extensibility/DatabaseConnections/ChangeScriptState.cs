using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Privobex.BuildMaster.Extensibility.DatabaseConnections
{
    /// <summary>
    /// Describes the state of the change script database.
    /// </summary>
    [System.Serializable]
    public sealed class ChangeScriptState
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptState"/> class.
        /// </summary>
        /// <param name="initialized" />
        public ChangeScriptState(bool initialized)
            : this(initialized, 0, null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptState"/> class.
        /// </summary>
        /// <param name="initialized"></param>
        /// <param name="version"></param>
        public ChangeScriptState(bool initialized, int version)
            : this(initialized, version, null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptState"/> class.
        /// </summary>
        /// <param name="version"></param>
        /// <param name="scripts"></param>
        public ChangeScriptState(int version, IEnumerable<ChangeScriptExecutionRecord> scripts)
            : this(true, version, scripts)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptState"/> class.
        /// </summary>
        /// <param name="initialized"></param>
        /// <param name="version"></param>
        /// <param name="scripts"></param>
        private ChangeScriptState(bool initialized, int version, IEnumerable<ChangeScriptExecutionRecord> scripts)
        {
            // Only the constructor taking a script list reports the database as initialized; the
            // others imply version 0 and/or no scripts.
            this.IsInitialized = initialized;
            this.ChangeScripterVersion = version;
            // The list is copied into a read-only collection, so later changes to the caller's
            // sequence do not show here, and a null sequence becomes empty.
            this.Scripts = (scripts ?? Enumerable.Empty<ChangeScriptExecutionRecord>()).ToList().AsReadOnly();
        }

        /// <summary>
        /// Gets a value indicating whether database is initialized.
        /// </summary>
        public bool IsInitialized { get; }
        /// <summary>
        /// Gets the representation of the version of BuildMaster's change script execution mechanism
        /// that was used to initialize the database.
        /// </summary>
        public int ChangeScripterVersion { get; }
        /// <summary>
        /// Gets a collection of change scripts and their execution statuses.
        /// </summary>
        public ReadOnlyCollection<ChangeScriptExecutionRecord> Scripts { get; }
    }
}
