using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Agents.Commands;

namespace Privobex.Agents
{
    [Undisclosed]
    public sealed class PrivobexAgentClient : PrivobexAgentClientBase, IRemoteMethodExecuter
    {
        public PrivobexAgentClient(AgentType agentType, AgentEndpoint endpoint)
            : base(agentType, endpoint)
        {
            // Only Linux and Windows agent types are accepted. Any other type fails in the
            // constructor, after the base constructor has already run.
            if (agentType != AgentType.Linux && agentType != AgentType.Windows)
                throw new ArgumentException("Invalid agent type.");
        }

        public Task<object> InvokeMethodAsync(MethodBase method, object targetObject, object[] arguments)
        {
            if (method == null)
                throw new ArgumentNullException("method");
            return this.ExecuteCommandAsync(new InvokeMethodCommand { Method = method, TargetObject = targetObject, Arguments = arguments });
        }
        public async Task<Stream> OpenFileAsync(string fileName, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            if (String.IsNullOrEmpty(fileName))
                throw new ArgumentNullException("fileName");

            var tuple = await this.ExecuteCommandAsync(new FileOpenCommand { FileName = fileName, FileMode = fileMode, FileAccess = fileAccess, FileShare = fileShare }).ConfigureAwait(false);
            // The remote handle is wrapped in a 64 KB buffered stream. In Append mode the starting
            // position is Item2, which also supplies the length argument, so writes begin at the
            // current end of the file; every other mode starts at 0.
            return new BufferedStream(new RemoteFileStream(this, tuple.Item1, tuple.Item2, fileAccess, (fileMode == FileMode.Append) ? tuple.Item2 : 0, tuple.Item3), 65536);
        }
        public IRemoteProcess CreateProcess(RemoteProcessStartInfo startInfo)
        {
            if (startInfo == null)
                throw new ArgumentNullException("startInfo");

            return new RemoteProcess(startInfo, this);
        }
        public Task<object> ExecuteJobAsync(RemoteJob job)
        {
            if (job == null)
                throw new ArgumentNullException("job");

            var jobStartCommand = new JobStartCommand
            {
                Job = job,
                ProcessData = s => job.NotifyDataReceived(s)
            };

            var task = this.ExecuteCommandAsync(jobStartCommand);

            // The Id is read after ExecuteCommandAsync has been called, so it relies on the
            // command having its Id assigned by the time that call returns. Data notifications can
            // arrive before JobId and Agent are set.
            job.JobId = jobStartCommand.Id;
            job.Agent = this;

            return task;
        }
        public Task<HostedAgentStatus> GetAgentStatusAsync()
        {
            return this.ExecuteCommandAsync(new GetStatusCommand());
        }
        public Task<string> GetAgentRootPathAsync()
        {
            return this.ExecuteCommandAsync(new GetAgentRootPathCommand { AgentType = this.AgentType }, AgentCommandPriority.High);
        }
        public Task<string> GetTempPathAsync()
        {
            return this.ExecuteCommandAsync(new GetTempPathCommand());
        }

        /// <summary>
        /// This is fire-and-forget: the posted command's task is not awaited, so failures are not
        /// reported to the caller.
        /// </summary>
        internal void CancelJob(Guid jobId)
        {
            this.PostCommandAsync(new JobCancelCommand { JobId = jobId });
        }

        /// <summary>
        /// This adapts a remote ProcessJob to IRemoteProcess. The exit code and the Exited event
        /// come from the completion of the job task.
        /// </summary>
        private sealed class RemoteProcess : IRemoteProcess
        {
            private PrivobexAgentClient agent;
            private bool started;
            private ProcessJob job = new ProcessJob();
            private TaskCompletionSource<int> completionSource = new TaskCompletionSource<int>();

            public RemoteProcess(RemoteProcessStartInfo startInfo, PrivobexAgentClient agent)
            {
                this.agent = agent;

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
                this.agent.ExecuteJobAsync(this.job).ContinueWith(this.HandleTaskContinuation);
            }

            public void Terminate()
            {
                if (this.started)
                    this.job.Cancel();
            }

            public void Dispose()
            {
            }

            private void HandleTaskContinuation(Task<object> task)
            {
                // A faulted job stores its inner exception in the completion source and does not
                // raise Exited. ExitCode then throws when read.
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
}
