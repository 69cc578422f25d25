using System;
using System.Threading;
using System.Threading.Tasks;

namespace Privobex.Agents
{
    /// <summary>
    /// This adapts a ProcessJob, run by an agent's job executer, to IRemoteProcess. The exit code
    /// and the Exited event come from the completion of the job task.
    /// </summary>
    internal sealed class RemoteProcess : IRemoteProcess
    {
        private Func<RemoteJob, CancellationToken, Task<object>> executeJob;
        private bool started;
        private ProcessJob job = new ProcessJob();
        private CancellationTokenSource cancellation = new CancellationTokenSource();
        private TaskCompletionSource<int> completionSource = new TaskCompletionSource<int>();

        public RemoteProcess(RemoteProcessStartInfo startInfo, Func<RemoteJob, CancellationToken, Task<object>> executeJob)
        {
            this.executeJob = executeJob;

            this.job.FileName = startInfo.FileName;
            this.job.Arguments = startInfo.Arguments;
            this.job.WorkingDirectory = startInfo.WorkingDirectory;
            this.job.OutputFileName = startInfo.OutputFileName;

            foreach (var v in startInfo.EnvironmentVariables)
                this.job.EnvironmentVariables[v.Key] = v.Value;
        }

        public event EventHandler<ProcessDataReceivedEventArgs> OutputDataReceived;
        public event EventHandler<ProcessDataReceivedEventArgs> ErrorDataReceived;
        public event EventHandler Exited;

        public int? ExitCode
        {
            get
            {
                // The exit code is null until the job finishes. If the job faulted, reading
                // Result here throws.
                if (!this.completionSource.Task.IsCompleted)
                    return null;

                return this.completionSource.Task.Result;
            }
        }

        public async Task WaitAsync(CancellationToken cancellationToken)
        {
            if (!this.started)
                throw new InvalidOperationException("The process has not been started.");

            var cancelTask = cancellationToken.WaitHandle.AsTask();

            try
            {
                // Waiting stops at whichever comes first, cancellation or job completion. Any
                // exception from the wait is swallowed here, so a failed job does not throw
                // from WaitAsync, and only cancellation is reported, through
                // ThrowIfCancellationRequested.
                await Task.WhenAny(cancelTask, this.completionSource.Task).ConfigureAwait(false);
            }
            catch
            {
            }

            cancellationToken.ThrowIfCancellationRequested();
        }

        public void Wait(CancellationToken cancellationToken)
        {
            if (!this.started)
                throw new InvalidOperationException("The process has not been started.");

            var cancelTask = cancellationToken.WaitHandle.AsTask();

            try
            {
                // This is the blocking form of WaitAsync, with the same rules: job faults are
                // swallowed and only cancellation throws.
                Task.WhenAny(cancelTask, this.completionSource.Task).Wait();
            }
            catch
            {
            }

            cancellationToken.ThrowIfCancellationRequested();
        }

        public void Start()
        {
            if (this.started)
                throw new InvalidOperationException();

            // Handlers are attached before the job starts so that early output is not missed.
            this.job.OutputDataReceived += (s, e) => this.OnOutputDataReceived(e);
            this.job.ErrorDataReceived += (s, e) => this.OnErrorDataReceived(e);

            this.started = true;
            // The continuation runs on whichever thread completes the task, so the Exited and
            // data events may be raised off the caller's thread.
            this.executeJob(this.job, this.cancellation.Token).ContinueWith(this.HandleTaskContinuation);
        }

        public void Terminate()
        {
            if (this.started)
            {
                // A job on a remote agent is cancelled there; a job run here through its token.
                this.job.Cancel();
                this.cancellation.Cancel();
            }
        }

        public void Dispose()
        {
        }

        private void HandleTaskContinuation(Task<object> task)
        {
            // A faulted or cancelled job stores its inner exception or its cancellation in the
            // completion source and does not raise Exited. ExitCode then throws when read.
            if (task.IsCanceled)
            {
                this.completionSource.TrySetCanceled();
                return;
            }
            if (task.Exception != null)
            {
                var exception = task.Exception.InnerException;
                this.completionSource.TrySetException(exception);
                return;
            }

            // A successful job result must be a boxed int, which becomes the exit code.
            this.completionSource.TrySetResult((int)task.Result);
            this.OnExited(EventArgs.Empty);
        }
        private void OnOutputDataReceived(ProcessDataReceivedEventArgs e)
        {
            var ev = this.OutputDataReceived;
            if (ev != null)
                ev(this, e);
        }
        private void OnErrorDataReceived(ProcessDataReceivedEventArgs e)
        {
            var ev = this.ErrorDataReceived;
            if (ev != null)
                ev(this, e);
        }
        private void OnExited(EventArgs e)
        {
            var ev = this.Exited;
            if (ev != null)
                ev(this, e);
        }
    }
}
