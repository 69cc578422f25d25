using System;

namespace Privobex.BuildMaster.Extensibility.DatabaseConnections
{
    /// <summary>
    /// Represents the unique ID of a change script, which is unique for an application group and script environment.
    /// </summary>
    [Serializable]
    public sealed class ChangeScriptId
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptId"/> class.
        /// </summary>
        /// <param name="scriptId"></param>
        /// <param name="guid"></param>
        public ChangeScriptId(int scriptId, Guid guid)
        {
            // With this constructor LegacyReleaseSequence stays null.
            this.ScriptId = scriptId;
            this.Guid = guid;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptId"/> class.
        /// </summary>
        /// <param name="scriptId"></param>
        /// <param name="legacyReleaseSequence"></param>
        public ChangeScriptId(int scriptId, long legacyReleaseSequence)
        {
            // With this constructor Guid stays null, so ToString falls back to the numeric script
            // ID.
            this.ScriptId = scriptId;
            this.LegacyReleaseSequence = legacyReleaseSequence;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeScriptId"/> class.
        /// </summary>
        /// <param name="scriptId"></param>
        /// <param name="legacyReleaseSequence"></param>
        /// <param name="guid"></param>
        public ChangeScriptId(int scriptId, long legacyReleaseSequence, Guid guid)
        {
            // Carries both the legacy sequence and the GUID, so either identification scheme can
            // be used.
            this.ScriptId = scriptId;
            this.LegacyReleaseSequence = legacyReleaseSequence;
            this.Guid = guid;
        }

        /// <summary>
        /// Gets the script ID of the change script, if the application does not support <see cref="ChangeScriptId.Guid"/>.
        /// </summary>
        public int ScriptId { get; }
        /// <summary>
        /// Gets the release sequence ID of the change script, if the application does not support <see cref="ChangeScriptId.Guid"/>.
        /// </summary>
        public long? LegacyReleaseSequence { get; }
        /// <summary>
        /// Gets the unique GUID instance of the change script.
        /// </summary>
        public Guid? Guid { get; }
        /// <summary>
        /// Returns the string representation of this instance of this change script ID.
        /// </summary>
        /// <returns>The string representation of this instance of this change script ID.</returns>
        public override string ToString() => this.Guid?.ToString() ?? this.ScriptId.ToString();
    }
}
