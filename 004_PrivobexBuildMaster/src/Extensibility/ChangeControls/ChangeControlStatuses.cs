namespace Privobex.BuildMaster.Extensibility.ChangeControls
{
    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, so reordering them changes those
    /// values.
    /// </summary>
    public enum ChangeControlStatuses
    {
        /// <summary>
        /// Change currently in progress
        /// </summary>
        InProgress,
        /// <summary>
        /// Change completed successfully
        /// </summary>
        Completed,
        /// <summary>
        /// Change completed but not successfully
        /// </summary>
        NotCompleted,
        /// <summary>
        /// Status of change unknown
        /// </summary>
        Unknown 
    };
}
