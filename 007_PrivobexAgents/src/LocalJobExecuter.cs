/*
 * Runs a RemoteJob in the current process but sends it through the same serialization as a remote
 * run. The job is serialized and rebuilt as a fresh copy, the copy executes, and its result is
 * serialized by the copy and deserialized by the original job.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    [Privobex.UndisclosedAttribute]
    public sealed class LocalJobExecuter : IRemoteJobExecuter
    {
        public async Task<object> ExecuteJobAsync(RemoteJob job, CancellationToken cancellationToken)
        {
            if (job == null)
                throw new ArgumentNullException(nameof(job));

            using (var localJob = DuplicateJob(job))
            {
                // Data the copy posts is handed to the original job as a read-only MemoryStream,
                // so listeners on the original still receive it.
                localJob.PostData = d => job.NotifyDataReceived(new MemoryStream(d, false));
                await Task.Yield();

                var result = await localJob.ExecuteAsync(cancellationToken).ConfigureAwait(false);
                return DuplicateResponse(result, localJob, job);
            }
        }

        private static RemoteJob DuplicateJob(RemoteJob job)
        {
            var data = new MemoryStream();
            job.Serialize(data);
            data.Position = 0;

            // The copy is built from the job's runtime type, so Deserialize fills the same
            // concrete class.
            var toExecute = (RemoteJob)Privobex.SlimActivator.CreateInstance(job.GetType());
            toExecute.Deserialize(data);
            return toExecute;
        }
        private static object DuplicateResponse(object result, RemoteJob localJob, RemoteJob job)
        {
            var data = new MemoryStream();
            localJob.SerializeResponse(data, result);
            data.Position = 0;

            return job.DeserializeResponse(data);
        }
    }
}
