using System;
using System.Threading;

namespace Privobex.Agents
{
    /// <summary>
    /// Blocking forms of <see cref="IRemoteJobExecuter"/>.
    /// </summary>
    public static class RemoteJobExecuter
    {
        public static object ExecuteJob(this IRemoteJobExecuter executer, RemoteJob job)
        {
            if (executer == null)
                throw new ArgumentNullException(nameof(executer));

            return executer.ExecuteJobAsync(job, CancellationToken.None).Result();
        }
    }
}
