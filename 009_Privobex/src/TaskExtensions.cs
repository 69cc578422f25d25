using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex
{
    /// <summary>
    /// Blocking waits on tasks that throw the task's own exception instead of an
    /// <see cref="AggregateException"/>, and a task view of a wait handle.
    /// </summary>
    public static class TaskExtensions
    {
        public static void WaitAndUnwrapExceptions(this Task task)
        {
            if (task == null)
                throw new ArgumentNullException(nameof(task));

            task.GetAwaiter().GetResult();
        }
        public static T Result<T>(this Task<T> task)
        {
            if (task == null)
                throw new ArgumentNullException(nameof(task));

            return task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Returns a task that completes when the wait handle is signaled.
        /// </summary>
        public static Task AsTask(this WaitHandle handle)
        {
            if (handle == null)
                throw new ArgumentNullException(nameof(handle));

            var completion = new TaskCompletionSource<bool>();
            RegisteredWaitHandle registration = null;
            registration = ThreadPool.RegisterWaitForSingleObject(
                handle,
                (state, timedOut) =>
                {
                    completion.TrySetResult(true);
                    registration?.Unregister(null);
                },
                null,
                Timeout.Infinite,
                true
            );

            return completion.Task;
        }

        /// <summary>
        /// Returns a task that completes when the process has exited.
        /// </summary>
        public static Task DelayUntilExitAsync(this Process process)
        {
            if (process == null)
                throw new ArgumentNullException(nameof(process));

            var completion = new TaskCompletionSource<bool>();
            process.EnableRaisingEvents = true;
            process.Exited += (s, e) => completion.TrySetResult(true);
            if (process.HasExited)
                completion.TrySetResult(true);

            return completion.Task;
        }
    }
}
