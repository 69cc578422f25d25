using System;

namespace Privobex.BuildMaster.Extensibility.DatabaseConnections
{
    /// <summary>
    /// Describes a change script and whether it has been executed.
    /// </summary>
    [Serializable]
    public sealed class ChangeScriptExecutionRecord
    {
        /// <summary>
        /// Instances are immutable; ExecutionDate may be the time the script was prepared rather
        /// than actually run.
        /// </summary>
        public ChangeScriptExecutionRecord(ChangeScriptId id, string name, DateTime executionDate, bool successfullyExecuted)
        {
            this.Id = id;
            this.Name = name;
            this.ExecutionDate = executionDate;
            this.SuccessfullyExecuted = successfullyExecuted;
        }

        /// <summary>
        /// Gets the change script's unique ID for the script environment and application group.
        /// </summary>
        public ChangeScriptId Id { get; }
        /// <summary>
        /// Gets the user-specified name of the change script.
        /// </summary>
        public string Name { get; }
        /// <summary>
        /// Gets the date that the change script was executed on the database, or prepared to execute.
        /// </summary>
        public DateTime ExecutionDate { get; }
        /// <summary>
        /// Gets a value indicating whether the change script was succcessfully executed on the database.
        /// </summary>
        public bool SuccessfullyExecuted { get; }
    }
}
