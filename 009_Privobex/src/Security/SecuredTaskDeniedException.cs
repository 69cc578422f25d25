using System;

namespace Privobex.Security
{
    /// <summary>
    /// Thrown when a user lacks the privilege for a secured task.
    /// </summary>
    [Serializable]
    public sealed class SecuredTaskDeniedException : Exception
    {
        public SecuredTaskDeniedException(SecuredTask task, string userName, int privilege)
            : base($"User {userName ?? "(none)"} is not permitted to perform the task {task?.TaskName} (privilege {privilege}).")
        {
        }
    }
}
