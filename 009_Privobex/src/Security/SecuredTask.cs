namespace Privobex.Security
{
    /// <summary>
    /// Pairs a task ID with its name; both are fixed at construction and neither value is checked,
    /// so a null or empty name is accepted.
    /// </summary>
    public class SecuredTask
    {
        /// <summary>
        /// Gets the ID of the secured task.
        /// </summary>
        public int TaskId { get; private set; }
        /// <summary>
        /// Gets the name of the secured task.
        /// </summary>
        public string TaskName { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecuredTask"/> class.
        /// </summary>
        /// <param name="taskId">The ID of the secured task.</param>
        /// <param name="taskName">The name of the secured task.</param>
        public SecuredTask(int taskId, string taskName)
        {
            this.TaskId = taskId;
            this.TaskName = taskName;
        }
    }
}
